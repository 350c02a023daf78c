/*
 * Builds the fixed PTRECALL table description once, in the constructor: nineteen column entries,
 * three indexes, and a header that refers to both lists. GetTableDefn returns the header as
 * stored. The header repeats the column and index counts and the primary index's position, so any
 * edit to a list has to be matched there.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTRECALL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTRECALL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTRECALL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTRECALL_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTRECALL_tab;
        }
        /// <summary>
        /// Both lists are filled before the header is made; if the header were built earlier it
        /// would pick up the still-null properties.
        /// </summary>
        public PTRECALL()
        {
            // Offsets follow one rule: each lBegPos is the previous lEndPos plus 2, and lEndPos is
            // lBegPos plus lMaxLen. For example, Recall runs 20+7=27, so RecallDate starts at 29.
            // Columns of siType 96 take an lMaxLen one above lPrec (Comment 50→51), while every
            // siType 2 and 12 column takes 8. Inserting or widening a column shifts every later
            // offset and lRecSize.
            PTRECALL_col = new()
            {
                new() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new() { siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new() { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new() { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new() { siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51 },
                new() { siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new() { siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new() { siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new() { siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new() { siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7 },
                new() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new() { siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new() { siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new() { siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new() { siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> wk_stHdrOO4Oindex = new();
            // siColIdxId holds 1-based siColId values, so 2 is Patient. lKeyLen is 10 for each key
            // field in every index here.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This single-field key also has lKeyLen 10, even though RecallDate's lMaxLen is 8.
            wk_stHdrOO4Oindex.Add(new() { szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            PTRECALL_idx = wk_stHdrOO4Oindex;
            // siNumCol 19 and siNumIdx 3 match the list counts. lRecSize 241 is IsDefault's
            // lEndPos, 239, plus 2. siPrimaryIdx 1 is the zero-based place of PTRECALL_PRIMARY,
            // whose siIdxId is 2.
            PTRECALL_tab = new() { szTableName = "PTRECALL", siNumCol = 19, lRecSize = 241, lBufSize = 314, pColumn = PTRECALL_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTRECALL_idx };
        }
    }
}
