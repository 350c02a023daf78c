/*
 * Holds the PTOBJH table layout as data: eight column descriptors, two index descriptors and a
 * table descriptor over both lists. All are built in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTOBJH
    {
        public List<stHdrOO4Ocol> PTOBJH_col { get; set; }

        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }

        public stHdrOO4Otbl PTOBJH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTOBJH_tab; }

        public PTOBJH()
        {
            // Same chained layout as PTOBJ with PtObjH in front, so every later column sits 0x0a
            // further on. Description begins at 0x1e instead of 0x14 and still spans 0xfa1 bytes,
            // ending at 0xfbf.
            PTOBJH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtObjH", siType = 2, lPrec = 0x0a, lBegPos = 0x00, lEndPos = 0x08, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtObj", siType = 2, lPrec = 0x0a, lBegPos = 0x0a, lEndPos = 0x12, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 0x0a, lBegPos = 0x14, lEndPos = 0x1c, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 0x0fa0, lBegPos = 0x1e, lEndPos = 0xfbf, lMaxLen = 0xfa1 },
                new stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 96, lPrec = 0x06, lBegPos = 0xfc1, lEndPos = 0xfc8, lMaxLen = 0x07 },
                new stHdrOO4Ocol { siColId = 6, szName = "TxPlan", siType = 2, lPrec = 0x0a, lBegPos = 0xfca, lEndPos = 0xfd2, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 0x05, lBegPos = 0xfd4, lEndPos = 0xfdc, lMaxLen = 0x08 },
                new stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 0x0a, lBegPos = 0xfde, lEndPos = 0xfe6, lMaxLen = 0x08 },
            };

            // Both keys are one 8-byte column, so lKeyLen is 8 + 2 = 0x0a. siColIdxId refers to
            // siColId values, so 0x02 is PtObj.
            PTOBJH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 0x01, szName = "PTOBJH_PRIMARY", siPrimary = 0x01, siUnique = 0x01, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x01 } },
                new stHdrOO4Oindex { szTableName = "PTOBJH", siIdxId = 0x02, szName = "PTOBJH_PTOBJ", siPrimary = 0x00, siUnique = 0x00, siFldsInKey = 0x01, lKeyLen = 0x0a, siColIdxId = new short[]{ 0x02 } },
            };

            // Must follow the lists it reads. lRecSize 0xfe8 is Audit's end 0xfe6 plus 2, and
            // siPrimaryIdx 0x00 matches PTOBJH_PRIMARY being first in the list. siNumCol and
            // siNumIdx equal the list counts and have to stay so.
            PTOBJH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTOBJH",
                siNumCol = 0x08,
                lRecSize = 0xfe8,
                lBufSize = 0x100a,
                pColumn = PTOBJH_col,
                siNumIdx = 0x02,
                siPrimaryIdx = 0x00,
                pIndex = PTOBJH_idx
            };
        }
    }
}
