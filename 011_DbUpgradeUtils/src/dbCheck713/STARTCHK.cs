/*
 * Builds, in its constructor, a fixed in-memory description of the STARTCHK table: six column
 * descriptors, two index descriptors and one table descriptor that holds those same two lists.
 * Nothing is read from outside, and GetTableDefn hands back the table descriptor built here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class STARTCHK
    {
        #region Properties
        /// <summary>
        /// STARTCHK_tab keeps the list objects assigned in the constructor, so assigning a new list
        /// to STARTCHK_col or STARTCHK_idx later does not change what GetTableDefn reports.
        /// </summary>
        public List<stHdrOO4Ocol> STARTCHK_col {get;set;}
        public List<stHdrOO4Oindex> STARTCHK_idx {get;set;}
        public stHdrOO4Otbl STARTCHK_tab {get;set;}
        #endregion

        #region Constructor 
        public STARTCHK()
        {
            // Each column starts two bytes after the previous one ends, e.g. Patient at 10..18
            // follows StartChk at 0..8; Provider, the only type 96 column, takes lMaxLen 11, one
            // more than its lPrec 10.
            STARTCHK_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol {siColId = 1, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 30, lEndPos = 41, lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 5, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values, so 3 means Appointment; lKeyLen 10 is that column's
            // lMaxLen 8 plus 2.
            STARTCHK_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex {szTableName = "STARTCHK", siIdxId = 1, szName = "STARTCHK_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {3 }},
                new stHdrOO4Oindex {szTableName = "STARTCHK", siIdxId = 2, szName = "STARTCHK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1 }}
            };
            // siPrimaryIdx is 1 because STARTCHK_PRIMARY is the second entry in the index list,
            // whatever siIdxId it carries; lRecSize 63 is the last lEndPos 61 plus 2.
            STARTCHK_tab = new stHdrOO4Otbl
            {
                szTableName = "STARTCHK",
                siNumCol = 6,
                lRecSize = 63,
                lBufSize = 90,
                pColumn = STARTCHK_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = STARTCHK_idx
            };
        }

        #endregion
        #region Methods
        public stHdrOO4Otbl GetTableDefn() { return this.STARTCHK_tab;}

        #endregion
    }
}
