/*
 * Describes the APPTCODE table in memory with 34 column records, one index record and a table
 * record built over both lists. As in the other table classes, the offsets, key length and record
 * size agree through hand-kept arithmetic rather than computation. Any change to a column's width
 * has to be carried through every later offset and through the totals in the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Every part of the definition is filled in by the constructor. Nothing later keeps the table
    /// record's counts in step if the public setters replace a list.
    /// </summary>
    public class APPTCODE
    {
        /// <summary>
        /// Column records are numbered by siColId from 1 to 34 in list order. The only index refers
        /// to ApptCode through siColId 1.
        /// </summary>
        public List<stHdrOO4Ocol> APPTCODE_col { get; set; }
        public List<stHdrOO4Oindex> APPTCODE_idx { get; set; }
        public stHdrOO4Otbl APPTCODE_tab { get; set; }

        /// <summary>
        /// Returns the stored table record as it is; nothing is rebuilt or validated on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APPTCODE_tab;
        }

        /// <summary>
        /// The lists are assigned before the table record so that pColumn and pIndex are given
        /// filled lists rather than nulls.
        /// </summary>
        public APPTCODE()
        {
            // Offsets follow lBegPos + lMaxLen = lEndPos, with a gap of 2 between columns.
            // ApptCode runs 0 to 16 and Name 18 to 82 (lPrec 63, lMaxLen 64), so Unit0 starts at
            // 84. Each siType 2 column is 8 wide, so from Unit0 to IsShortNotice every column
            // starts 10 after the previous one. Discipline (7 wide, 254 to 261) and DefaultReason
            // (31 wide, 263 to 294) break that step. Inactive resumes it at 296, and the list ends
            // with SecondaryExclusive at 416 to 424.
            APPTCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64 },
                new stHdrOO4Ocol { siColId = 3, szName = "Unit0", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Unit1", siType = 2, lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Unit2", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Unit3", siType = 2, lPrec = 10, lBegPos = 114, lEndPos = 122, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Unit4", siType = 2, lPrec = 10, lBegPos = 124, lEndPos = 132, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "Unit5", siType = 2, lPrec = 10, lBegPos = 134, lEndPos = 142, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 144, lEndPos = 152, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 154, lEndPos = 162, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 164, lEndPos = 172, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 174, lEndPos = 182, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 184, lEndPos = 192, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 194, lEndPos = 202, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Estimate", siType = 2, lPrec = 0, lBegPos = 204, lEndPos = 212, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "IsRecall", siType = 2, lPrec = 5, lBegPos = 214, lEndPos = 222, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "IsAsap", siType = 2, lPrec = 5, lBegPos = 224, lEndPos = 232, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "IsConfirm", siType = 2, lPrec = 5, lBegPos = 234, lEndPos = 242, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "IsShortNotice", siType = 2, lPrec = 5, lBegPos = 244, lEndPos = 252, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 254, lEndPos = 261, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 21, szName = "DefaultReason", siType = 96, lPrec = 30, lBegPos = 263, lEndPos = 294, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 22, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 296, lEndPos = 304, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "PrimaryProvider", siType = 2, lPrec = 5, lBegPos = 306, lEndPos = 314, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "SecondProvider", siType = 2, lPrec = 5, lBegPos = 316, lEndPos = 324, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 25, szName = "AssignProvider", siType = 2, lPrec = 5, lBegPos = 326, lEndPos = 334, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 26, szName = "AssignSecondProvider", siType = 2, lPrec = 5, lBegPos = 336, lEndPos = 344, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 27, szName = "IsNewPatientExam", siType = 2, lPrec = 5, lBegPos = 346, lEndPos = 354, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 28, szName = "IsHygiene", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 29, szName = "SecondProvRequired", siType = 2, lPrec = 5, lBegPos = 366, lEndPos = 374, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 30, szName = "AssignEvent", siType = 2, lPrec = 5, lBegPos = 376, lEndPos = 384, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 31, szName = "CodeType", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 32, szName = "EnforceBookingOrder", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 33, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 34, szName = "SecondaryExclusive", siType = 2, lPrec = 5, lBegPos = 416, lEndPos = 424, lMaxLen = 8 }
            };

            // The single index is the primary, unique one on ApptCode. Its lKeyLen of 18 is
            // ApptCode's lMaxLen, 16, plus 2.
            APPTCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "APPTCODE", siIdxId = 1, szName = "APPTCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 426 is the last lEndPos, 424, plus 2. siPrimaryIdx 0 points at the only
            // index entry.
            APPTCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "APPTCODE",
                siNumCol = 34,
                lRecSize = 426,
                lBufSize = 610,
                pColumn = APPTCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = APPTCODE_idx
            };
        }
    }
}
