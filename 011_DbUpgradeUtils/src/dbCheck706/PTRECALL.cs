/*
 * Describes the 19-column PTRECALL table as a fixed-width record layout, three indexes and a table
 * header. The constructor builds the column list, then the index list, then the header. The header
 * is given the same list objects the properties hold, so in-place edits to either list show
 * through it. GetTableDefn returns that header. Column positions, key lengths and the
 * primary-index position are literal numbers that must agree with each other, so widening one
 * column means shifting every later lBegPos and lEndPos and the record size.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class PTRECALL
    {//[resource id = String("Id"), resource id = String("Patient"), resource id = String("Recall"), resource id = String("RecallDate"), resource id = String("Provider"), resource id = String("Status"), resource id = String("Comment"), resource id = String("Units"), resource id = String("ApptDate"), resource id = String("Booked"), resource id = String("User"), resource id = String("CreationDate"), resource id = String("RecallType"), resource id = String("Deleted"), resource id = String("Audit"), resource id = String("Treatme2Id"), resource id = String("Clinic"), resource id = String("ApptCode"), resource id = String("IsDefault")]
        //PTRECALL_PATIENT: index [2] index [2] patient
        //PTRECALL_PRIMARY: Index [2] index [2] id
        // PTRECALL_RECALLDATE: index [4] index [4] RecallDate
        #region List of Columns
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        #endregion
        #region List of Indexes using column array index positions

        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        #endregion
        #region Table Definition
        public stHdrOO4Otbl PTRECALL_tab { get; set; }
        #endregion
        /// <summary>
        /// Returns whatever PTRECALL_tab holds now. The public setter means a caller may have
        /// replaced it since construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRECALL_tab;
        }
        public PTRECALL()
        {
            // Widths depend on siType. Types 2 and 12 take 8 bytes whatever lPrec says, while type
            // 96 columns take lPrec + 1 bytes (Recall: lPrec 6, lMaxLen 7; Comment: lPrec 50,
            // lMaxLen 51). Each column begins 2 bytes after the previous one ends; for example,
            // Recall ends at 27 and RecallDate begins at 29.
            PTRECALL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos =  8, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos =  18, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11},
                new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51},
                new stHdrOO4Ocol() { siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7},
                new stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8},
                new stHdrOO4Ocol() { siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16},
                new stHdrOO4Ocol() { siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8}
            };
            // siColIdxId holds siColId values, not zero-based list positions. PTRECALL_RECALLDATE
            // uses {4}, which is RecallDate, whereas list position 4 would be Provider. Every key
            // here is one 8-byte column, hence lKeyLen 10 (8 plus the 2-byte gap). Only
            // PTRECALL_PRIMARY is marked unique.
            PTRECALL_idx = new List<stHdrOO4Oindex>()
            { new stHdrOO4Oindex() {szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 2 } }, 
              new stHdrOO4Oindex() {szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique =  1, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 1 } }, 
              new stHdrOO4Oindex() {szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique =  0, siFldsInKey =  1, lKeyLen = 10, siColIdxId = new short[] { 4 } } 
            };
            // siPrimaryIdx is the zero-based position of the primary index in PTRECALL_idx.
            // PTRECALL_PRIMARY is the second entry (siIdxId 2), so the value is 1. lRecSize 241 is
            // the last lEndPos, 239, plus 2. siNumCol 19 and siNumIdx 3 equal the list counts but
            // are not computed from them.
            PTRECALL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx =  3,
                siPrimaryIdx =  1,
                pIndex = PTRECALL_idx
            };

        }
    }
}
