/*
 * Builds the BOOK table descriptor from twenty column entries, two index entries and the table
 * record that links them, which GetTableDefn returns. Offsets advance by lMaxLen plus 2 from each
 * column to the next, ending at 286 and giving lRecSize 288. Unlike the single-index tables, the
 * primary index is not first in the index list. siPrimaryIdx therefore has to follow its list
 * position rather than assume zero.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class BOOK
    {

        public List<stHdrOO4Ocol> BOOK_col {get; set;}
        public List<stHdrOO4Oindex> BOOK_idx {get; set;}
        public stHdrOO4Otbl BOOK_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOK_tab;
        }

        public BOOK()
        {
            BOOK_col = new List<stHdrOO4Ocol>();
            // The primary index keys on Book alone. As a siType 2 column it spans 0 to 8 although
            // lPrec is 10.
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "Book", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            // Name is the widest column, lPrec 63 plus 1 giving lMaxLen 64, and it is the only
            // column in the secondary index.
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 10, lEndPos = 74, lMaxLen = 64 });
            // The four Tab name and Tab days pairs repeat the same shape, a siType 96 column of
            // lPrec 15 and a siType 2 column, so each pair advances the offset by 28 (76 to 104).
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "Tab1Name", siType = 96, lPrec = 15, lBegPos = 76, lEndPos = 92, lMaxLen = 16 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 4, szName = "Tab1Days", siType = 2, lPrec = 10, lBegPos = 94, lEndPos = 102, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 5, szName = "Tab2Name", siType = 96, lPrec = 15, lBegPos = 104, lEndPos = 120, lMaxLen = 16 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 6, szName = "Tab2Days", siType = 2, lPrec = 10, lBegPos = 122, lEndPos = 130, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 7, szName = "Tab3Name", siType = 96, lPrec = 15, lBegPos = 132, lEndPos = 148, lMaxLen = 16 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 8, szName = "Tab3Days", siType = 2, lPrec = 10, lBegPos = 150, lEndPos = 158, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 9, szName = "Tab4Name", siType = 96, lPrec = 15, lBegPos = 160, lEndPos = 176, lMaxLen = 16 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 10, szName = "Tab4Days", siType = 2, lPrec = 10, lBegPos = 178, lEndPos = 186, lMaxLen = 8 });
            // From Flag onward every column is siType 2, spaced 10 positions apart.
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 11, szName = "Flag", siType = 2, lPrec = 10, lBegPos = 188, lEndPos = 196, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 12, szName = "HasReserves", siType = 2, lPrec = 5, lBegPos = 198, lEndPos = 206, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 13, szName = "DisplayReserves", siType = 2, lPrec = 5, lBegPos = 208, lEndPos = 216, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 14, szName = "ColsPerPage", siType = 2, lPrec = 5, lBegPos = 218, lEndPos = 226, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 15, szName = "SortChair", siType = 2, lPrec = 5, lBegPos = 228, lEndPos = 236, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 16, szName = "ReservesByProvider", siType = 2, lPrec = 5, lBegPos = 238, lEndPos = 246, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 17, szName = "ShowAllProviders", siType = 2, lPrec = 5, lBegPos = 248, lEndPos = 256, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 18, szName = "DynamicCol", siType = 2, lPrec = 5, lBegPos = 258, lEndPos = 266, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 19, szName = "ReserveClinic", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8 });
            BOOK_col.Add(new stHdrOO4Ocol() { siColId = 20, szName = "ShowSecondaryAppts", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 });
            BOOK_idx = new List<stHdrOO4Oindex>();
            // This index is neither primary nor unique, so rows may share a Name. lKeyLen is 64 +
            // 2 = 66.
            BOOK_idx.Add(new stHdrOO4Oindex() { szTableName = "BOOK", siIdxId = 1, szName = "BOOK_NAME", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 66, siColIdxId = new short[]{2} });
            // The unique primary index sits at list position 1 even though its siIdxId is 2.
            // lKeyLen is 8 + 2 = 10.
            BOOK_idx.Add(new stHdrOO4Oindex() { szTableName = "BOOK", siIdxId = 2, szName = "BOOK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} });
            // siPrimaryIdx 1 picks BOOK_PRIMARY by zero-based position in pIndex and must change
            // if the index entries are reordered. siNumCol 20 and siNumIdx 2 must equal the list
            // counts.
            BOOK_tab = new stHdrOO4Otbl() { szTableName = "BOOK", siNumCol = 20, lRecSize = 288, lBufSize = 370, pColumn = BOOK_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = BOOK_idx };
        } //BOOK
    } //BOOK
} //DbUpgradeUtils.dbCheck704
