/*
 * Builds table TXPLANH's ten column descriptors, three index descriptors and the table descriptor
 * that GetTableDefn returns, all in the constructor. The leading TxPlanH column holds offsets 0 to
 * 8. Every later column then follows the same chain: lEndPos equals lBegPos plus lMaxLen, and the
 * next column begins 2 bytes later. Index entries name columns by siColId, and the table
 * descriptor finds the primary one by its position in the index list. That makes both the column
 * numbering and the order of the index entries things that matter.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPLANH
    {
        public List<stHdrOO4Ocol> TXPLANH_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPLANH_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPLANH_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLANH_tab;
        }

        public TXPLANH()
        {
        // Table TXPLANH: columns = 
            TXPLANH_col = new List<stHdrOO4Ocol>
            {
                // TxPlanH 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPlanH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // TxPlan 
                new stHdrOO4Ocol() {siColId =2, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // Patient 
                new stHdrOO4Ocol() {siColId =3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                // Description 
                new stHdrOO4Ocol() {siColId =4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31 },
                // ChiefConcern 
                new stHdrOO4Ocol() {siColId =5, szName = "ChiefConcern", siType = 1, lPrec = 255, lBegPos = 63, lEndPos = 319, lMaxLen = 256 },
                // Inactive 
                new stHdrOO4Ocol() {siColId =6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 321, lEndPos = 329, lMaxLen = 8 },
                // InactiveReason 
                new stHdrOO4Ocol() {siColId =7, szName = "InactiveReason", siType = 1, lPrec = 4000, lBegPos = 331, lEndPos = 4332, lMaxLen = 4001 },
                // InactiveAppUser 
                new stHdrOO4Ocol() {siColId =8, szName = "InactiveAppUser", siType = 2, lPrec = 10, lBegPos = 4334, lEndPos = 4342, lMaxLen = 8 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4344, lEndPos = 4352, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =10, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4354, lEndPos = 4362, lMaxLen = 8 }
            };

            // Column ids belong to each table separately. Patient is siColId 3 in this table, so
            // TXPLANH_PATIENT keys on {3}, and TXPLANH_TXPLAN keys on {2}. Every key here has one
            // field of lPrec 10, so lKeyLen is 10.
            TXPLANH_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPLANH_PATIENT = Patient      
                    new stHdrOO4Oindex () {szTableName = "TXPLANH", siIdxId = 1, szName = "TXPLANH_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {3}},
                    // index TXPLANH_PRIMARY = TxPlanH      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPLANH", siIdxId = 2, szName = "TXPLANH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {1}},
                    // index TXPLANH_TXPLAN = TxPlan           
                    new stHdrOO4Oindex () {szTableName = "TXPLANH", siIdxId = 3, szName = "TXPLANH_TXPLAN", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {2}}
                };


            // siNumIdx 3 matches the three index entries. siPrimaryIdx 1 selects TXPLANH_PRIMARY,
            // the second entry. lRecSize 4364 is the last lEndPos, 4362, plus 2.
            TXPLANH_tab = new stHdrOO4Otbl()
            {szTableName = "TXPLANH", siNumCol =10, lRecSize =4364, lBufSize =4402, pColumn = TXPLANH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = TXPLANH_idx};
        }
    }
}
