/*
 * Describes the PTOBJ record layout as fixed data. The constructor fills the columns, then the
 * indexes, then a header that refers to both lists, and GetTableDefn returns that header. Nothing
 * here reads or validates a database.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTOBJ
    {
        public List<stHdrOO4Ocol> PTOBJ_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJ_idx { get; set; }
        public stHdrOO4Otbl PTOBJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJ_tab;
        }

        public PTOBJ()
        {
            // Each column spans lBegPos to lBegPos + lMaxLen, and the next column begins two bytes
            // after that end. For example, Description ends at 20 + 4001 = 4021, so Status starts
            // at 4023. Changing a length shifts every later offset and lRecSize.
            PTOBJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="PtObj", siColId=1, lPrec=10, siType=2, lMaxLen=8, lBegPos=0, lEndPos=8},
                new stHdrOO4Ocol {szName="Patient", siColId=2, lPrec=10, siType=2, lMaxLen=8, lBegPos=10, lEndPos=18},
                new stHdrOO4Ocol {szName="Description", siColId=3, lPrec=4000, siType=1, lMaxLen=4001, lBegPos=20, lEndPos=4021},
                new stHdrOO4Ocol {szName="Status", siColId=4, lPrec=6, siType=96, lMaxLen=7, lBegPos=4023, lEndPos=4030},
                new stHdrOO4Ocol {szName="TxPlan", siColId=5, lPrec=10, siType=2, lMaxLen=8, lBegPos=4032, lEndPos=4040},
                new stHdrOO4Ocol {szName="Deleted", siColId=6, lPrec=5, siType=2, lMaxLen=8, lBegPos=4042, lEndPos=4050},
                new stHdrOO4Ocol {szName="Audit", siColId=7, lPrec=10, siType=2, lMaxLen=8, lBegPos=4052, lEndPos=4060}
            };

            // The header's siPrimaryIdx is the zero-based list position of PTOBJ_PRIMARY, which is
            // 1 here while its siIdxId is 2. Reordering these entries means updating it too.
            PTOBJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTOBJ", siIdxId=1, szName="PTOBJ_PATIENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{2}},
                new stHdrOO4Oindex {szTableName="PTOBJ", siIdxId=2, szName="PTOBJ_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}},
                new stHdrOO4Oindex {szTableName="PTOBJ", siIdxId=3, szName="PTOBJ_TXPLAN", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{5}}
            };

            // lRecSize is the last column's lEndPos plus two (4060 + 2 = 4062), and siNumCol and
            // siNumIdx match the list counts.
            PTOBJ_tab = new stHdrOO4Otbl
            {
                szTableName="PTOBJ", siNumCol=7, lRecSize=4062, lBufSize=4090,
                pColumn=PTOBJ_col, siNumIdx=3, siPrimaryIdx=1, pIndex=PTOBJ_idx
            };
        }
    }
}
