/*
 * Builds the descriptor set for table TXPLAN in its constructor: nine columns, two indexes, and
 * one table descriptor that GetTableDefn returns. Columns with siType 2 take 8-byte slots, while
 * those with siType 1 get an lMaxLen one larger than lPrec. This makes the offsets grow unevenly
 * and the record large. The index list puts the non-primary index first, and that order is what
 * siPrimaryIdx depends on.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPLAN
    {
        /// <summary>
        /// The offsets follow a chain: lEndPos = lBegPos + lMaxLen, and the next lBegPos = lEndPos
        /// + 2. For example, Description (lPrec 30, lMaxLen 31) runs from 20 to 51, so ChiefConcern
        /// starts at 53.
        /// </summary>
        public List<stHdrOO4Ocol> TXPLAN_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPLAN_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPLAN_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLAN_tab;
        }

        public TXPLAN()
        {
        // Table TXPLAN: columns = 
            TXPLAN_col = new List<stHdrOO4Ocol>
            {
                // TxPlan 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // Patient 
                new stHdrOO4Ocol() {siColId =2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // Description 
                new stHdrOO4Ocol() {siColId =3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 },
                // ChiefConcern 
                new stHdrOO4Ocol() {siColId =4, szName = "ChiefConcern", siType = 1, lPrec = 255, lBegPos = 53, lEndPos = 309, lMaxLen = 256 },
                // Inactive 
                new stHdrOO4Ocol() {siColId =5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
                // InactiveReason 
                new stHdrOO4Ocol() {siColId =6, szName = "InactiveReason", siType = 1, lPrec = 4000, lBegPos = 321, lEndPos = 4322, lMaxLen = 4001 },
                // InactiveAppUser 
                new stHdrOO4Ocol() {siColId =7, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 4324, lEndPos = 4332, lMaxLen = 8 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4334, lEndPos = 4342, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4344, lEndPos = 4352, lMaxLen = 8 }
            };

            // TXPLAN_PATIENT comes first here, which leaves the primary index at position 1
            // (siIdxId 2). Moving either entry means siPrimaryIdx has to change too.
            TXPLAN_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPLAN_PATIENT = Patient      
                    new stHdrOO4Oindex () {szTableName = "TXPLAN", siIdxId = 1, szName = "TXPLAN_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {2}},
                    // index TXPLAN_PRIMARY = TxPlan      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPLAN", siIdxId = 2, szName = "TXPLAN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {1}}
                };


            // siPrimaryIdx 1 is the zero-based position of TXPLAN_PRIMARY in pIndex, not its
            // siIdxId. lRecSize 4354 is the last lEndPos, 4352, plus 2, and siNumCol 9 matches the
            // column list.
            TXPLAN_tab = new stHdrOO4Otbl()
            {szTableName = "TXPLAN", siNumCol =9, lRecSize =4354, lBufSize =4386, pColumn = TXPLAN_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPLAN_idx};
        }
    }
}
