/*
 * Builds the CQMDATAELEMENT table description, with three type 1 columns, one two-column index and
 * a table entry linking them, all fixed in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class CQMDATAELEMENT
    {
        public List<stHdrOO4Ocol> CQMDATAELEMENT_col { get; set; }
        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx { get; set; }
        public stHdrOO4Otbl CQMDATAELEMENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {

            // Each type 1 column has an lMaxLen one more than its lPrec and is followed by the
            // usual two-position gap. UIDDescription's lPrec of 4000 gives lMaxLen 4001, so the
            // column ends at 116 + 4001 = 4117 and lRecSize becomes 4119.
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "CQMId", siType = 1, lPrec = (uint)10, lBegPos = (uint)0, lEndPos = (uint)11, lMaxLen = (uint)11 }, 
new stHdrOO4Ocol {siColId = 2, szName = "UID", siType = 1, lPrec = (uint)100, lBegPos = (uint)13, lEndPos = (uint)114, lMaxLen = (uint)101 }, 
new stHdrOO4Ocol {siColId = 3, szName = "UIDDescription", siType = 1, lPrec = (uint)4000, lBegPos = (uint)116, lEndPos = (uint)4117, lMaxLen = (uint)4001 } 
            };


            // lKeyLen 116 is the sum of the slots of CQMId and UID, (11 + 2) + (101 + 2). The wide
            // UIDDescription column is not part of the key.
            CQMDATAELEMENT_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex{szTableName = "CQMDATAELEMENT", siIdxId = 1, szName = "CQMDATAELEMENT_PK", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = (uint)116, siColIdxId = new short[] { 1, 2}}
            };


            CQMDATAELEMENT_tab =  new stHdrOO4Otbl{ 
szTableName = "CQMDATAELEMENT", 
siNumCol = 3, 
lRecSize = (uint)4119, 
lBufSize = (uint)4122, 
pColumn = CQMDATAELEMENT_col, 
siNumIdx = 1, 
siPrimaryIdx = 0, 
pIndex = CQMDATAELEMENT_idx
};

        }
    }
}
