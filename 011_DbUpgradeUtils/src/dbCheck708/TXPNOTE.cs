/*
 * Describes table TXPNOTE in its constructor: eight columns, two indexes and the table descriptor
 * that GetTableDefn returns. The column offsets follow the same chain as the other tables: each
 * column ends at lBegPos + lMaxLen and the next starts 2 bytes later. The index list puts
 * TXPNOTE_PATIENT before the primary index, and the table descriptor's siPrimaryIdx depends on
 * that order.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPNOTE
    {
        public List<stHdrOO4Ocol> TXPNOTE_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPNOTE_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPNOTE_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOTE_tab;
        }

        /// <summary>
        /// Three 8-byte columns take 0 to 28. Date takes 30 to 38, and Code (lMaxLen 7) takes 40 to
        /// 47. Text starts at 49 and ends at 49 + 4001 = 4050.
        /// </summary>
        public TXPNOTE()
        {
        // Table TXPNOTE: columns = 
            TXPNOTE_col = new List<stHdrOO4Ocol>
            {
                // TxPNote 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // Patient 
                new stHdrOO4Ocol() {siColId =2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // TxPlan 
                new stHdrOO4Ocol() {siColId =3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                // Date 
                new stHdrOO4Ocol() {siColId =4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                // Code 
                new stHdrOO4Ocol() {siColId =5, szName = "Code", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 },
                // Text 
                new stHdrOO4Ocol() {siColId =6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
            };

            // TXPNOTE_PATIENT keys on siColId 2 (Patient) and comes first, so the primary index
            // sits at position 1 of this list.
            TXPNOTE_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPNOTE_PATIENT = Patient      
                    new stHdrOO4Oindex () {szTableName = "TXPNOTE", siIdxId = 1, szName = "TXPNOTE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {2}},
                    // index TXPNOTE_PRIMARY = TxPNote      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPNOTE", siIdxId = 2, szName = "TXPNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {1}}
                };


            // siPrimaryIdx 1 selects TXPNOTE_PRIMARY, the second entry in pIndex. lRecSize 4072 is
            // the last lEndPos, 4070, plus 2, and siNumCol 8 matches the column list.
            TXPNOTE_tab = new stHdrOO4Otbl()
            {szTableName = "TXPNOTE", siNumCol =8, lRecSize =4072, lBufSize =4106, pColumn = TXPNOTE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPNOTE_idx};
        }
    }
}
