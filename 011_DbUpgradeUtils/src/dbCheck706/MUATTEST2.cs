/*
 * Builds the fixed layout description of the MUATTEST2 table, which has the same seven columns and
 * five-column primary key as MUATTEST, under its own table and index names. The constructor
 * creates the column and index lists before the header, which keeps references to both.
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class MUATTEST2
    {
        public List<stHdrOO4Ocol> MUATTEST2_col { get; set; }
        public List<stHdrOO4Oindex> MUATTEST2_idx { get; set; }
        public stHdrOO4Otbl MUATTEST2_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MUATTEST2_tab;
        }
        public MUATTEST2()
        {
            MUATTEST2_col = new List<stHdrOO4Ocol>();
            // Each column takes an 8-byte slot, and the next starts at lEndPos + 2; for example
            // Year runs 10 to 18 and Measure starts at 20.
            MUATTEST2_col.AddRange(new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Year", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Measure", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Core", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Attest", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Exclusion", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "SubMeasure", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            });
            MUATTEST2_idx = new List<stHdrOO4Oindex>();
            // The key uses siColId values 1, 2, 3, 4 and 7, so Attest and Exclusion are not part
            // of it. lKeyLen 50 equals 5 × (8 + 2).
            MUATTEST2_idx.AddRange(new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {szTableName =  "MUATTEST2", siIdxId = 1, szName = "MUATTEST2_PK",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 7 }
                }
            });
            // siPrimaryIdx 0 is the list position of MUATTEST2_PK, the single entry. lRecSize 70
            // is the last lEndPos (68) plus 2, while lBufSize 106 is set on its own.
            MUATTEST2_tab = new stHdrOO4Otbl()
            {
                szTableName = "MUATTEST2",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = MUATTEST2_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MUATTEST2_idx
            };
        }
    }
}
