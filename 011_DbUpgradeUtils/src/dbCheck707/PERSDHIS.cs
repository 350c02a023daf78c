/*
 * Describes the PERSDHIS table with literal schema data set up in the constructor: eight columns,
 * a non-unique index on the second column, a primary index on the first, and a table record that
 * references both lists. GetTableDefn returns that record, so its counts and sizes have to be kept
 * matching the lists by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PERSDHIS
    {
        public List<stHdrOO4Ocol> PERSDHIS_col { get; set; }

        public List<stHdrOO4Oindex> PERSDHIS_idx { get; set; }

        public stHdrOO4Otbl PERSDHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERSDHIS_tab;
        }

        /// <summary>
        /// Offsets have a two-byte gap after each column. ProdType takes 2 bytes from 20 to 22,
        /// Provider starts at 24, and the last column ends at 74, so lRecSize is 76.
        /// </summary>
        public PERSDHIS()
        {
            // Note: this was seperated out only to facilitate copy & paste into this C#.
            // PERSDHIS_col - for PERSDHIS
            PERSDHIS_col = new List<stHdrOO4Ocol>
            {
                        new stHdrOO4Ocol() { siColId = 1, szName = "PerSdHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 2, szName = "PerSummDis", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 3, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 20, lEndPos = 22, lMaxLen = 2, },
                        new stHdrOO4Ocol() { siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 24, lEndPos = 35, lMaxLen = 11, },
                        new stHdrOO4Ocol() { siColId = 5, szName = "PerSumm", siType = 96, lPrec = 6, lBegPos = 37, lEndPos = 44, lMaxLen = 7, },
                        new stHdrOO4Ocol() { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 46, lEndPos = 54, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 56, lEndPos = 64, lMaxLen = 8, },
                        new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 66, lEndPos = 74, lMaxLen = 8, },
            };

            // PERSDHIS_idx - for PERSDHIS
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // This index is on column 2, PerSummDis. Being type 2, its key length is 10, the same
            // as the primary key's.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERSDHIS", siIdxId = 1, szName = "PERSDHIS_PERSUMMDIS", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary index is second in the list, so siPrimaryIdx is 1, its zero-based
            // position, not its siIdxId.
            idxLst.Add(new stHdrOO4Oindex() { szTableName = "PERSDHIS", siIdxId = 2, szName = "PERSDHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            PERSDHIS_idx = idxLst;

            // PERSDHIS_tab - for PERSDHIS
            PERSDHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "PERSDHIS",
                siNumCol = 8,
                lRecSize = 76,
                lBufSize = 106,
                pColumn = PERSDHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PERSDHIS_idx,
            };
        }
    }
}
