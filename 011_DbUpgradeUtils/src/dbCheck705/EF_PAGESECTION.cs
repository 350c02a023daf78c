/*
 * Builds the EF_PAGESECTION layout: seven columns, five of them 33-byte siType 96 identifiers,
 * plus four indexes and a table record referring to both lists; GetTableDefn returns whatever
 * record EF_PAGESECTION_tab holds, which its public setter lets a caller replace.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_PAGESECTION
    {
        public List<stHdrOO4Ocol> EF_PAGESECTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_PAGESECTION_idx { get; set; }
        public stHdrOO4Otbl EF_PAGESECTION_tab { get; set; }

        // Method to get the table definition
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_PAGESECTION_tab;
        }

        public EF_PAGESECTION()
        {
            // Identifiers take 33 bytes plus a two-byte gap, so they start 35 apart (0, 35, 70),
            // while Index and Audit take 8 bytes and sit 10 apart at 105 and 115, with PrevId
            // following at 125.
            this.EF_PAGESECTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 2, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 3, szName = "SectionId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 4, szName = "Index", siType = 2, lPrec = 5, lBegPos = 105, lEndPos = 113, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 125, lEndPos = 158, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 7, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 160, lEndPos = 193, lMaxLen = 33 }
            };
            // Every non-audit key here is a single identifier column with lKeyLen 35, its lMaxLen
            // 33 plus two; AIDKEY on Audit uses Audit's lPrec of 10.
            this.EF_PAGESECTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 1, szName = "EF_PAGESECTION_AIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } },
                new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 2, szName = "EF_PAGESECTION_PGIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 3, szName = "EF_PAGESECTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "EF_PAGESECTION", siIdxId = 4, szName = "EF_PAGESECTION_SECIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 3 } }
            };
            // With four indexes sorted by name, EF_PAGESECTION_PK is third, so siPrimaryIdx is 2
            // rather than the 1 used where the primary key comes second; lRecSize 195 is OrigId's
            // lEndPos 193 plus two.
            this.EF_PAGESECTION_tab = new stHdrOO4Otbl
            {   
                szTableName = "EF_PAGESECTION",

                siNumCol = 7,
                lRecSize = 195,
                lBufSize = 210,
                pColumn = EF_PAGESECTION_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = EF_PAGESECTION_idx
            };
        }
    }

}
