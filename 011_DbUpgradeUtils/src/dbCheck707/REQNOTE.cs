/*
 * Builds the REQNOTE table description: nine columns (including two type 12 columns and a note of
 * precision 4000), two indexes, and a table entry that GetTableDefn returns. The primary index is
 * the second list entry, and the table entry records it by its position in the list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class REQNOTE
    {
        public List<stHdrOO4Ocol> REQNOTE_col { get; set; }
        public List<stHdrOO4Oindex> REQNOTE_idx { get; set; }

        public stHdrOO4Otbl REQNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return REQNOTE_tab;
        }

        public REQNOTE()
        {
            // Date and DeleteDate are type 12 with lPrec 1, yet they take 8 bytes like the type 2
            // columns. Note is type 1 with lPrec 4000 and spans 80 to 80 + 4001 = 4081.
            REQNOTE_col = new List<stHdrOO4Ocol>
			{
				new stHdrOO4Ocol { siColId = 1, szName = "ReqNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 8, szName = "DeleteDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
				new stHdrOO4Ocol { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001 }
			};
            List<stHdrOO4Oindex> tIndex = new List<stHdrOO4Oindex>();
            // A non-unique index on Appointment, listed first. Its key is 8 + 2 = 10 bytes.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQNOTE",
                siIdxId = 1,
                szName = @"REQNOTE_APPOINTMENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // The primary index on ReqNote. Its siIdxId is 2, and it sits at zero-based position 1
            // in the list.
            tIndex.Add(new stHdrOO4Oindex
            {
                szTableName = @"REQNOTE",
                siIdxId = 2,
                szName = @"REQNOTE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            REQNOTE_idx = tIndex;
            // siPrimaryIdx is 1 because it counts positions in pIndex from zero and the primary
            // entry was added second. Reordering the two Add calls means changing siPrimaryIdx to
            // 0. lRecSize is 4081 + 2 = 4083.
            REQNOTE_tab = new stHdrOO4Otbl
            {
                szTableName = "REQNOTE",
                siNumCol = 9,
                lRecSize = 4083,
                lBufSize = 4126,
                pColumn = REQNOTE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = REQNOTE_idx
            };
        }
    }
}
