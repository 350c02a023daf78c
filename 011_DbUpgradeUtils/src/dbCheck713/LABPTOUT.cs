/*
 * Holds the layout of a four-column table with a single index as literal data. The constructor
 * builds the column list, the index list and then the table descriptor that GetTableDefn returns
 * from them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABPTOUT
    {
        public List<stHdrOO4Ocol> LABPTOUT_col { get; set; }
        public List<stHdrOO4Oindex> LABPTOUT_idx { get; set; }
        public stHdrOO4Otbl LABPTOUT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return LABPTOUT_tab;
        }
        public LABPTOUT()
        {
            // CONTENT spans 20 to 504, so its lMaxLen is 484, far wider than the 8-byte columns.
            // Audit therefore starts at 506, keeping the rule of previous lEndPos plus 2.
            this.LABPTOUT_col = new List<stHdrOO4Ocol>()
            {
               new stHdrOO4Ocol(){ siColId = 1, szName = "LabPrintOut", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 2, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
              ,new stHdrOO4Ocol(){ siColId = 3, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 20, lEndPos = 504, lMaxLen = 484 }
              ,new stHdrOO4Ocol(){ siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 506, lEndPos = 514, lMaxLen = 8 }
            };
            this.LABPTOUT_idx = new List<stHdrOO4Oindex>()
            {
                 new stHdrOO4Oindex(){ szTableName = "LABPTOUT", siIdxId = 1, szName = "LABPTOUT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
            };
            // siPrimaryIdx is 0 because the only index is the primary one. lRecSize 516 is Audit's
            // lEndPos of 514 plus 2.
            this.LABPTOUT_tab = new stHdrOO4Otbl() { szTableName = "LABPTOUT", siNumCol = 4, lRecSize = 516, lBufSize = 530, pColumn = LABPTOUT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LABPTOUT_idx };
        }
    }
}
