/*
 * Sets out the TJPOLICY table as data: twenty-four column entries packed into a 551-byte record,
 * two index entries, and a table entry that links them and is handed out by GetTableDefn. The
 * primary index is the second entry in the index list, so siPrimaryIdx is 1 and must change if
 * that list is reordered. All offsets, lengths and counts are literals. Adding or resizing a
 * column therefore means recomputing every later lBegPos and lEndPos, as well as lRecSize and
 * siNumCol, by hand.
 */
namespace DbUpgradeUtils.dbCheck711
{
    using System.Collections.Generic;
    using System;
    using System.Data.SqlClient;
    using DbUpgradeUtils.dbCheckShared;

    public class TJPOLICY
    {
        public List<stHdrOO4Ocol> TJPOLICY_col { get; set; }
        public List<stHdrOO4Oindex> TJPOLICY_idx { get; set; }
        public stHdrOO4Otbl TJPOLICY_tab { get; set; }
        /// <summary>
        /// Returns the table entry assigned in the constructor; nothing here rebuilds it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TJPOLICY_tab;
        }

        public TJPOLICY()
        {
            // Columns sit in siColId order with a two-byte gap after each: EmpName ends at 41 and
            // EmpAddr1 starts at 43. lEndPos minus lBegPos equals lMaxLen for every entry. The
            // widest entries are Flags at 44 bytes and Reason at 176 bytes, which runs from 373 to
            // 549.
            TJPOLICY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // TrojanId, InsCarrier, Flags and Contact use siType 96. InsCarrier's 7-byte
                    // width matches the InsCarrier column of TJINSUR.
                    siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "EmpName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "EmpAddr1", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "EmpAddr2", siType = 1, lPrec = 30, lBegPos = 76, lEndPos = 107, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "EmpCity", siType = 1, lPrec = 15, lBegPos = 109, lEndPos = 125, lMaxLen = 16 
                },
                new stHdrOO4Ocol
                {
                    siColId = 6, szName = "EmpState", siType = 1, lPrec = 2, lBegPos = 127, lEndPos = 130, lMaxLen = 3 
                },
                new stHdrOO4Ocol
                {
                    siColId = 7, szName = "EmpZip", siType = 1, lPrec = 5, lBegPos = 132, lEndPos = 138, lMaxLen = 6 
                },
                new stHdrOO4Ocol
                {
                    siColId = 8, szName = "EmpAreaCd", siType = 1, lPrec = 3, lBegPos = 140, lEndPos = 144, lMaxLen = 4 
                },
                new stHdrOO4Ocol
                {
                    siColId = 9, szName = "EmpPhone", siType = 1, lPrec = 8, lBegPos = 146, lEndPos = 155, lMaxLen = 9 
                },
                new stHdrOO4Ocol
                {
                    siColId = 10, szName = "InsCarrier", siType = 96, lPrec = 6, lBegPos = 157, lEndPos = 164, lMaxLen = 7 
                },
                new stHdrOO4Ocol
                {
                    siColId = 11, szName = "MailToName", siType = 1, lPrec = 30, lBegPos = 166, lEndPos = 197, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 12, szName = "MailToAddr", siType = 1, lPrec = 30, lBegPos = 199, lEndPos = 230, lMaxLen = 31 
                },
                new stHdrOO4Ocol
                {
                    siColId = 13, szName = "MailToCity", siType = 1, lPrec = 15, lBegPos = 232, lEndPos = 248, lMaxLen = 16 
                },
                new stHdrOO4Ocol
                {
                    siColId = 14, szName = "MailToState", siType = 1, lPrec = 2, lBegPos = 250, lEndPos = 253, lMaxLen = 3 
                },
                new stHdrOO4Ocol
                {
                    siColId = 15, szName = "MailToZip", siType = 1, lPrec = 5, lBegPos = 255, lEndPos = 261, lMaxLen = 6 
                },
                new stHdrOO4Ocol
                {
                    siColId = 16, szName = "PolicyNum", siType = 1, lPrec = 10, lBegPos = 263, lEndPos = 274, lMaxLen = 11 
                },
                new stHdrOO4Ocol
                {
                    siColId = 17, szName = "Flags", siType = 96, lPrec = 43, lBegPos = 276, lEndPos = 320, lMaxLen = 44 
                },
                new stHdrOO4Ocol
                {
                    siColId = 18, szName = "EligAreaCd", siType = 1, lPrec = 3, lBegPos = 322, lEndPos = 326, lMaxLen = 4 
                },
                new stHdrOO4Ocol
                {
                    siColId = 19, szName = "EligPhone", siType = 1, lPrec = 8, lBegPos = 328, lEndPos = 337, lMaxLen = 9 
                },
                new stHdrOO4Ocol
                {
                    siColId = 20, szName = "PendingDel", siType = 2, lPrec = 5, lBegPos = 339, lEndPos = 347, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 349, lEndPos = 357, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 22, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 359, lEndPos = 367, lMaxLen = 8 
                },
                new stHdrOO4Ocol
                {
                    siColId = 23, szName = "Contact", siType = 96, lPrec = 1, lBegPos = 369, lEndPos = 371, lMaxLen = 2 
                },
                new stHdrOO4Ocol
                {
                    siColId = 24, szName = "Reason", siType = 1, lPrec = 175, lBegPos = 373, lEndPos = 549, lMaxLen = 176 
                },
            };
            // The two indexes are listed non-primary first. siIdxId counts from 1 while
            // siPrimaryIdx counts list positions from 0, so the primary entry with siIdxId 2 is at
            // position 1.
            TJPOLICY_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siPrimary and siUnique are both 0 here, unlike the primary entry. The key is
                    // PolicyNum's 11 bytes plus 2, giving 13, and 16 is PolicyNum's siColId, not a
                    // zero-based position.
                    szTableName = "TJPOLICY", siIdxId = 1, szName = "TJPOLICY_POLICYNUMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 16 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "TJPOLICY", siIdxId = 2, szName = "TJPOLICY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                },
            };
            // lRecSize 551 is Reason's end at 549 plus two. siNumIdx 2 and siNumCol 24 must match
            // the list counts.
            TJPOLICY_tab = new stHdrOO4Otbl
            {
                szTableName = "TJPOLICY", siNumCol = 24, lRecSize = 551, lBufSize = 610, pColumn = TJPOLICY_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TJPOLICY_idx 
            };
        }
    }
}
