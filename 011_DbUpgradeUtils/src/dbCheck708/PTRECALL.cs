/*
 * Describes the expected PTRECALL layout as nineteen column descriptors, three index descriptors
 * and a table header that ties them together. All of them are built in the constructor and
 * returned through GetTableDefn. The columns sit back to back in a fixed-width record, and the
 * indexes name columns by their one-based siColId. Moving or renumbering a column therefore means
 * updating its byte offsets, the header totals and any index that refers to it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTRECALL
    {
        public List<stHdrOO4Ocol> PTRECALL_col { get; set; }
        public List<stHdrOO4Oindex> PTRECALL_idx { get; set; }
        public stHdrOO4Otbl PTRECALL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRECALL_tab;
        }

        public PTRECALL()
        {
            // Every column begins two bytes after the previous lEndPos, and lMaxLen is lEndPos
            // minus lBegPos. For example, Recall spans 20 to 27 with length 7, and RecallDate then
            // starts at 29. For siType 96 columns, lMaxLen is lPrec plus one (6 gives 7, 50 gives
            // 51). The siType 2 columns stay at 8 whether lPrec is 5 or 10.
            PTRECALL_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 4, szName = "RecallDate", siType = 12, lPrec = 1, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 39, lEndPos = 50, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Comment", siType = 96, lPrec = 50, lBegPos = 61, lEndPos = 112, lMaxLen = 51 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Units", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "ApptDate", siType = 12, lPrec = 1, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "Booked", siType = 2, lPrec = 5, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "CreationDate", siType = 12, lPrec = 1, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 164, lEndPos = 171, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 173, lEndPos = 181, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 183, lEndPos = 191, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Treatme2Id", siType = 2, lPrec = 10, lBegPos = 193, lEndPos = 201, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 203, lEndPos = 211, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 213, lEndPos = 229, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 19, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 }

            };

            // siColIdxId holds siColId values, so {2} is Patient and {4} is RecallDate. siIdxId
            // counts from 1, while position in this list counts from 0.
            PTRECALL_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "PTRECALL", siIdxId = 1, szName = "PTRECALL_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 2 } },
                new stHdrOO4Oindex() { szTableName = "PTRECALL", siIdxId = 2, szName = "PTRECALL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } },
                new stHdrOO4Oindex() { szTableName = "PTRECALL", siIdxId = 3, szName = "PTRECALL_RECALLDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 4 } }

            };
            // siPrimaryIdx 1 is the zero-based list position of PTRECALL_PRIMARY, the entry whose
            // siIdxId is 2, not its id. lRecSize 241 is the last lEndPos of 239 plus the usual
            // two-byte gap. siNumCol and siNumIdx equal the list lengths and change with them.
            PTRECALL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTRECALL",
                siNumCol = 19,
                lRecSize = 241,
                lBufSize = 314,
                pColumn = PTRECALL_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTRECALL_idx
            };

        }
    }
}
