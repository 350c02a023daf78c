/*
 * Holds the fixed layout of the PTOBJH table. The constructor builds eight column entries, two
 * index entries and a header that points at both lists, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTOBJH
    {
        public List<stHdrOO4Ocol> PTOBJH_col { get; set; }
        public List<stHdrOO4Oindex> PTOBJH_idx { get; set; }
        public stHdrOO4Otbl PTOBJH_tab { get; set; }

        /// <summary>
        /// The header's pColumn and pIndex hold the same list objects as PTOBJH_col and PTOBJH_idx,
        /// so edits to those lists show through. Assigning new lists to the properties later leaves
        /// the header on the old ones.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTOBJH_tab;
        }

        public PTOBJH()
        {
            PTOBJH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {szName="PtObjH", siColId=1, lPrec=10, siType=2, lMaxLen=8, lBegPos=0, lEndPos=8},
                new stHdrOO4Ocol {szName="PtObj", siColId=2, lPrec=10, siType=2, lMaxLen=8, lBegPos=10, lEndPos=18},
                new stHdrOO4Ocol {szName="Patient", siColId=3, lPrec=10, siType=2, lMaxLen=8, lBegPos=20, lEndPos=28},
                new stHdrOO4Ocol {szName="Description", siColId=4, lPrec=4000, siType=1, lMaxLen=4001, lBegPos=30, lEndPos=4031},
                new stHdrOO4Ocol {szName="Status", siColId=5, lPrec=6, siType=96, lMaxLen=7, lBegPos=4033, lEndPos=4040},
                new stHdrOO4Ocol {szName="TxPlan", siColId=6, lPrec=10, siType=2, lMaxLen=8, lBegPos=4042, lEndPos=4050},
                new stHdrOO4Ocol {szName="Deleted", siColId=7, lPrec=5, siType=2, lMaxLen=8, lBegPos=4052, lEndPos=4060},
                new stHdrOO4Ocol {szName="Audit", siColId=8, lPrec=10, siType=2, lMaxLen=8, lBegPos=4062, lEndPos=4070}
            };

            // siColIdxId holds siColId values, not list positions: {2} keys PTOBJH_PTOBJ on the
            // PtObj column. Its lKeyLen of 10 is that column's lMaxLen of 8 plus two.
            PTOBJH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName="PTOBJH", siIdxId=1, szName="PTOBJH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{1}},
                new stHdrOO4Oindex {szTableName="PTOBJH", siIdxId=2, szName="PTOBJH_PTOBJ", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[]{2}}
            };

            // lRecSize 4072 is the Audit column's lEndPos 4070 plus two.
            PTOBJH_tab = new stHdrOO4Otbl
            {
                szTableName="PTOBJH", siNumCol=8, lRecSize=4072, lBufSize=4106,
                pColumn=PTOBJH_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PTOBJH_idx
            };
        }
    }
}
