/*
 * Builds a fixed description of the nine-column table NPATTACH in the constructor. It has column
 * entries with type code, precision and byte span, three index entries, and a table entry that
 * holds both lists with the record size, buffer size and primary index position. Offsets and sizes
 * are literals that must be kept consistent by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class NPATTACH
    {
        public List<stHdrOO4Ocol>   NPATTACH_col { get; set; }
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }
        public stHdrOO4Otbl         NPATTACH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NPATTACH_tab;
        }
        public NPATTACH()
        {
            // Each column starts two bytes after the previous lEndPos. Description reserves lPrec
            // plus one, 81 bytes. CONTENT has lPrec 1 yet a fixed 484-byte span from 113 to 597,
            // so its width does not follow from lPrec. FileExt takes 3 + 1 = 4.
            NPATTACH_col = new List<stHdrOO4Ocol>()
                    {
                      new stHdrOO4Ocol() { siColId =  1, szName = "NPAttach", siType =   2, lPrec =  10, lBegPos =    0, lEndPos =    8, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  2, szName = "Type", siType =   2, lPrec =   5, lBegPos =   10, lEndPos =   18, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  3, szName = "Id", siType =   2, lPrec =  10, lBegPos =   20, lEndPos =   28, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  4, szName = "Description", siType =   1, lPrec =  80, lBegPos =   30, lEndPos =  111, lMaxLen =   81 }
                    , new stHdrOO4Ocol() { siColId =  5, szName = "CONTENT", siType = 113, lPrec =   1, lBegPos =  113, lEndPos =  597, lMaxLen =  484 }
                    , new stHdrOO4Ocol() { siColId =  6, szName = "FileExt", siType =  96, lPrec =   3, lBegPos =  599, lEndPos =  603, lMaxLen =    4 }
                    , new stHdrOO4Ocol() { siColId =  7, szName = "Deleted", siType =   2, lPrec =   5, lBegPos =  605, lEndPos =  613, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  8, szName = "CreateAudit", siType =   2, lPrec =  10, lBegPos =  615, lEndPos =  623, lMaxLen =    8 }
                    , new stHdrOO4Ocol() { siColId =  9, szName = "DeleteAudit", siType =   2, lPrec =  10, lBegPos =  625, lEndPos =  633, lMaxLen =    8 }
                    };

            List<stHdrOO4Oindex> AddList8 = new List<stHdrOO4Oindex>();
            // The primary entry is first in the list, which is why the table's siPrimaryIdx is 0.
            AddList8.Add(new stHdrOO4Oindex()
            {
                szTableName = "NPATTACH",
                siIdxId = 1,
                szName = "NPATTACH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 },
            });
            // Keyed on Type then Id, at 10 bytes each (lMaxLen 8 plus the gap), so lKeyLen is 20.
            AddList8.Add(new stHdrOO4Oindex()
            {
                szTableName = "NPATTACH",
                siIdxId = 2,
                szName = "NPATTACH_Type_Id",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[2] { 2, 3 },
            });
            // Names no key columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is an empty
            // array, not null. It is unique without being primary.
            AddList8.Add(new stHdrOO4Oindex()
            {
                szTableName = "NPATTACH",
                siIdxId = 3,
                szName = "SYS_IL0000035151C00005$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[0],
            });
            NPATTACH_idx = AddList8;
            // siNumCol and siNumIdx restate the list counts, 9 and 3. lRecSize is DeleteAudit's
            // lEndPos plus the gap, 633 + 2 = 635.
            NPATTACH_tab = new stHdrOO4Otbl()
            {
                szTableName = "NPATTACH",
                siNumCol = 9,
                lRecSize = 635,
                lBufSize = 666,
                pColumn = NPATTACH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = NPATTACH_idx
            };
        }
    }
}
