/*
 * Describes the FITEM table with 37 columns and five indexes, and exposes the resulting header
 * through GetTableDefn. Columns are laid out back to back with a two-byte gap, so each lBegPos
 * depends on every column before it; changing one width shifts all later offsets and lRecSize.
 * Indexes name columns by siColId, and siPrimaryIdx points at a position in the index list, so
 * inserting or reordering entries in either list changes what those numbers refer to.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class FITEM
    {
        public List<dbCheckShared.stHdrOO4Ocol> FITEM_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> FITEM_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl FITEM_tab { get; set; }
        /// <summary>
        /// Returns the header built by the constructor; it is not rebuilt if FITEM_col or FITEM_idx
        /// are replaced afterwards.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return FITEM_tab;
        }
        /// <summary>
        /// Builds the columns, then the indexes, then the header, because the header's pColumn and
        /// pIndex are taken from the two lists and would otherwise be read as null.
        /// </summary>
        public FITEM()
        {
            // lMaxLen follows the type: siType 96 and 1 columns take lPrec + 1 (Text 255 + 1 =
            // 256, Instructions 4000 + 1 = 4001), while siType 2 and 12 columns take 8 whatever
            // lPrec is. Instructions alone spans 590 to 4591, so most of the 4653-byte record sits
            // in that one column.
            FITEM_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Page", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Row", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "FormId", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "FItem", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Text", siType = 1, lPrec = 255, lBegPos = 59, lEndPos = 315, lMaxLen = 256 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "AnsType", siType = 2, lPrec = 5, lBegPos = 317, lEndPos = 325, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "AnsList", siType = 96, lPrec = 6, lBegPos = 327, lEndPos = 334, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "PageComment", siType = 2, lPrec = 5, lBegPos = 336, lEndPos = 344, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Date", siType = 12, lPrec = 1, lBegPos = 346, lEndPos = 354, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 356, lEndPos = 364, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 366, lEndPos = 374, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "CanChange", siType = 2, lPrec = 5, lBegPos = 376, lEndPos = 384, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "ASAPage", siType = 2, lPrec = 5, lBegPos = 386, lEndPos = 394, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 396, lEndPos = 404, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "NeedPtSig", siType = 2, lPrec = 5, lBegPos = 406, lEndPos = 414, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Time", siType = 2, lPrec = 10, lBegPos = 416, lEndPos = 424, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "DeletionTime", siType = 2, lPrec = 10, lBegPos = 426, lEndPos = 434, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "OrgFItem", siType = 2, lPrec = 10, lBegPos = 436, lEndPos = 444, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "EPRImg", siType = 96, lPrec = 6, lBegPos = 446, lEndPos = 453, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "Code", siType = 1, lPrec = 10, lBegPos = 455, lEndPos = 466, lMaxLen = 11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 468, lEndPos = 519, lMaxLen = 51 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "IsHealth", siType = 2, lPrec = 5, lBegPos = 521, lEndPos = 529, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "HasChildQuestions", siType = 2, lPrec = 5, lBegPos = 531, lEndPos = 539, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 26, szName = "ParentFItem", siType = 2, lPrec = 10, lBegPos = 541, lEndPos = 549, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 27, szName = "NeedOtherSigs", siType = 2, lPrec = 5, lBegPos = 551, lEndPos = 559, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 28, szName = "ColSize", siType = 2, lPrec = 5, lBegPos = 561, lEndPos = 569, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 29, szName = "FIScheme", siType = 96, lPrec = 6, lBegPos = 571, lEndPos = 578, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 30, szName = "iForm", siType = 2, lPrec = 5, lBegPos = 580, lEndPos = 588, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 31, szName = "Instructions", siType = 1, lPrec = 4000, lBegPos = 590, lEndPos = 4591, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 32, szName = "SubLevel", siType = 2, lPrec = 5, lBegPos = 4593, lEndPos = 4601, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 33, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 4603, lEndPos = 4611, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 34, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 4613, lEndPos = 4621, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 35, szName = "LimitChildAnswers", siType = 2, lPrec = 5, lBegPos = 4623, lEndPos = 4631, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 36, szName = "AllowDontKnow", siType = 2, lPrec = 5, lBegPos = 4633, lEndPos = 4641, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 37, szName = "SubQAnswer", siType = 2, lPrec = 5, lBegPos = 4643, lEndPos = 4651, lMaxLen = 8 }
            };
            // The indexes are numbered 1 to 5 by siIdxId in alphabetical name order, and each
            // siColIdxId array has exactly siFldsInKey entries.
            FITEM_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key is Code (siColId 22, lMaxLen 11) followed by Deleted (siColId 12, lMaxLen
            // 8), so lKeyLen = (11 + 2) + (8 + 2) = 23; key order follows the array, not the
            // column ids.
            FITEM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 1, szName = "FITEM_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 22, 12 } });
            // FItem, OrgFItem, DeletionDate, DeletionTime and Date are all 8 bytes, giving 5 × (8
            // + 2) = 50.
            FITEM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 2, szName = "FITEM_HISTORY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 5, 20, 13, 19, 11 } });
            // The key is ParentFItem (siColId 26) alone, 8 + 2 = 10.
            FITEM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 3, szName = "FITEM_PARENTFITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 26 } });
            // FITEM_PRIMARY is the fourth entry, hence siPrimaryIdx 3 on the header; its key is
            // FItem (siColId 5), a column name that FIACCESS and FITEMADD also carry.
            FITEM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 4, szName = "FITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            // FormCode, Page, Row and Type give 9 + 10 + 10 + 10 = 39.
            FITEM_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "FITEM", siIdxId = 5, szName = "FITEM_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 6 } });
            // lRecSize 4653 is SubQAnswer's lEndPos 4651 + 2; siNumCol 37 and siNumIdx 5 match the
            // list counts.
            FITEM_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "FITEM", siNumCol = 37, lRecSize = 4653, lBufSize = 4826, pColumn = FITEM_col, siNumIdx = 5, siPrimaryIdx = 3, pIndex = FITEM_idx };
        }
    }
}
