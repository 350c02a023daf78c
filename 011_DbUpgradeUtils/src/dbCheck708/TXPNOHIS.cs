/*
 * Builds the descriptor set for table TXPNOHIS in the constructor: nine columns, a primary index
 * and a secondary index, all held by the table descriptor that GetTableDefn returns. The columns
 * mix several siType values, and their widths come from lMaxLen rather than lPrec. Offsets run as
 * a chain in which each column starts 2 bytes after the previous one ends. The table descriptor is
 * assigned last because it takes in both finished lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class TXPNOHIS
    {
        public List<stHdrOO4Ocol> TXPNOHIS_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> TXPNOHIS_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl TXPNOHIS_tab
        {
            get;
            set;
        }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPNOHIS_tab;
        }

        /// <summary>
        /// The width of a column is lMaxLen, not lPrec. Date has lPrec 1 but still fills 40 to 48.
        /// Code (lPrec 6, lMaxLen 7) fills 50 to 57. Text then starts at 59 and ends at 59 + 4001 =
        /// 4060.
        /// </summary>
        public TXPNOHIS()
        {
        // Table TXPNOHIS: columns = 
            TXPNOHIS_col = new List<stHdrOO4Ocol>
            {
                // TxPNoteHistory 
                new stHdrOO4Ocol() {siColId =1, szName = "TxPNoteHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                // TxPNote 
                new stHdrOO4Ocol() {siColId =2, szName = "TxPNote", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                // Patient 
                new stHdrOO4Ocol() {siColId =3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                // TxPlan 
                new stHdrOO4Ocol() {siColId =4, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                // Date 
                new stHdrOO4Ocol() {siColId =5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                // Code 
                new stHdrOO4Ocol() {siColId =6, szName = "Code", siType = 96, lPrec = 6, lBegPos = 50, lEndPos = 57, lMaxLen = 7 },
                // Text 
                new stHdrOO4Ocol() {siColId =7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 59, lEndPos = 4060, lMaxLen = 4001 },
                // Deleted 
                new stHdrOO4Ocol() {siColId =8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 },
                // Audit 
                new stHdrOO4Ocol() {siColId =9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4072, lEndPos = 4080, lMaxLen = 8 }
            };

            // The primary key is siColId 1 (TxPNoteHistory). The secondary index keys on siColId 2
            // (TxPNote). Both keys have lPrec 10, so lKeyLen is 10.
            TXPNOHIS_idx =
                new List<stHdrOO4Oindex> (){
                    // index TXPNOHIS_PRIMARY = TxPNoteHistory      primary unique 
                    new stHdrOO4Oindex () {szTableName = "TXPNOHIS", siIdxId = 1, szName = "TXPNOHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {1}},
                    // index TXPNOHIS_TXPNOTE = TxPNote             
                    new stHdrOO4Oindex () {szTableName = "TXPNOHIS", siIdxId = 2, szName = "TXPNOHIS_TXPNOTE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,                        siColIdxId = new short[] {2}}
                };


            // lRecSize 4082 is the last lEndPos, 4080, plus 2. siPrimaryIdx 0 is the zero-based
            // position of TXPNOHIS_PRIMARY, which comes first in pIndex.
            TXPNOHIS_tab = new stHdrOO4Otbl()
            {szTableName = "TXPNOHIS", siNumCol =9, lRecSize =4082, lBufSize =4122, pColumn = TXPNOHIS_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = TXPNOHIS_idx};
        }
    }
}
