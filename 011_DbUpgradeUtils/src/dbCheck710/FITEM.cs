/*
 * Describes the FITEM table's fixed layout, the largest in this set: 37 columns spanning 4653
 * positions and six indexes, one of them the unique primary key on FItem. The constructor builds
 * the column list first, then the index list, whose entries name columns by siColId. It then
 * builds a header that refers to both lists, and GetTableDefn hands that header to callers.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class FITEM
    {

	    /// <summary>
	    /// Column siColId values run from 1 to 37 in list order, and the index entries' siColIdxId
	    /// arrays refer to these numbers.
	    /// </summary>
	    public List<stHdrOO4Ocol> FITEM_col { get; set; }
	    public List<stHdrOO4Oindex> FITEM_idx { get; set; }
	    public stHdrOO4Otbl FITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEM_tab;
        }

        public FITEM()
        {
            // Offsets chain: each column begins two past the previous end, and width is end minus
            // start. Width is 8 for every siType 2 and siType 12 column and 7 for every siType 96
            // column. For siType 1 text it is lPrec + 1, so Text spans 59 to 315 (width 256) and
            // Instructions spans 590 to 4591 (width 4001). Because Instructions is so wide,
            // SubLevel starts at 4591 + 2 = 4593. Keeping this pattern when a column is inserted
            // or widened means shifting every later lBegPos and lEndPos and the header's lRecSize.
            FITEM_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() { siColId =  1, 	szName = "FormCode", 	siType = 96,	lPrec =  6, 	lBegPos = 0, 	lEndPos =   7,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId =  2, 	szName = "Page", 	siType =  2,	lPrec = 10, 	lBegPos = 9, 	lEndPos =  17,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  3, 	szName = "Row", 	siType =  2,	lPrec = 10, 	lBegPos = 19, 	lEndPos =  27,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  4, 	szName = "FormId", 	siType =  2,	lPrec = 10, 	lBegPos = 29, 	lEndPos =  37,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  5, 	szName = "FItem", 	siType =  2,	lPrec = 10, 	lBegPos = 39, 	lEndPos =  47,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  6, 	szName = "Type", 	siType =  2,	lPrec =  5, 	lBegPos = 49, 	lEndPos =  57,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  7, 	szName = "Text", 	siType =  1,	lPrec =255, 	lBegPos = 59, 	lEndPos = 315,	lMaxLen = 256},
				new stHdrOO4Ocol() { siColId =  8, 	szName = "AnsType", 	siType =  2,	lPrec =  5, 	lBegPos = 317, 	lEndPos = 325,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId =  9, 	szName = "AnsList", 	siType = 96,	lPrec =  6, 	lBegPos = 327, 	lEndPos = 334,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId = 10, 	szName = "PageComment", 	siType =  2,	lPrec =  5, 	lBegPos = 336, 	lEndPos = 344,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 11, 	szName = "Date", 	siType = 12,	lPrec =  1, 	lBegPos = 346, 	lEndPos = 354,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 12, 	szName = "Deleted", 	siType =  2,	lPrec =  5, 	lBegPos = 356, 	lEndPos = 364,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 13, 	szName = "DeletionDate", 	siType = 12,	lPrec =  1, 	lBegPos = 366, 	lEndPos = 374,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 14, 	szName = "CanChange", 	siType =  2,	lPrec =  5, 	lBegPos = 376, 	lEndPos = 384,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 15, 	szName = "ASAPage", 	siType =  2,	lPrec =  5, 	lBegPos = 386, 	lEndPos = 394,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 16, 	szName = "ASAScore", 	siType =  2,	lPrec =  5, 	lBegPos = 396, 	lEndPos = 404,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 17, 	szName = "NeedPtSig", 	siType =  2,	lPrec =  5, 	lBegPos = 406, 	lEndPos = 414,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 18, 	szName = "Time", 	siType =  2,	lPrec = 10, 	lBegPos = 416, 	lEndPos = 424,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 19, 	szName = "DeletionTime", 	siType =  2,	lPrec = 10, 	lBegPos = 426, 	lEndPos = 434,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 20, 	szName = "OrgFItem", 	siType =  2,	lPrec = 10, 	lBegPos = 436, 	lEndPos = 444,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 21, 	szName = "EPRImg", 	siType = 96,	lPrec =  6, 	lBegPos = 446, 	lEndPos = 453,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId = 22, 	szName = "Code", 	siType =  1,	lPrec = 10, 	lBegPos = 455, 	lEndPos = 466,	lMaxLen =  11},
				new stHdrOO4Ocol() { siColId = 23, 	szName = "FunctionName", 	siType =  1,	lPrec = 50, 	lBegPos = 468, 	lEndPos = 519,	lMaxLen =  51},
				new stHdrOO4Ocol() { siColId = 24, 	szName = "IsHealth", 	siType =  2,	lPrec =  5, 	lBegPos = 521, 	lEndPos = 529,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 25, 	szName = "HasChildQuestions", 	siType =  2,	lPrec =  5, 	lBegPos = 531, 	lEndPos = 539,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 26, 	szName = "ParentFItem", 	siType =  2,	lPrec = 10, 	lBegPos = 541, 	lEndPos = 549,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 27, 	szName = "NeedOtherSigs", 	siType =  2,	lPrec =  5, 	lBegPos = 551, 	lEndPos = 559,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 28, 	szName = "ColSize", 	siType =  2,	lPrec =  5, 	lBegPos = 561, 	lEndPos = 569,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 29, 	szName = "FIScheme", 	siType = 96,	lPrec =  6, 	lBegPos = 571, 	lEndPos = 578,	lMaxLen =   7},
				new stHdrOO4Ocol() { siColId = 30, 	szName = "iForm", 	siType =  2,	lPrec =  5, 	lBegPos = 580, 	lEndPos = 588,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 31, 	szName = "Instructions", 	siType =  1,	lPrec =4000, 	lBegPos = 590, 	lEndPos =4591,	lMaxLen = 4001},
				new stHdrOO4Ocol() { siColId = 32, 	szName = "SubLevel", 	siType =  2,	lPrec =  5, 	lBegPos =4593, 	lEndPos =4601,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 33, 	szName = "EntryDateTime", 	siType = 12,	lPrec =  1, 	lBegPos =4603, 	lEndPos =4611,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 34, 	szName = "DeletionDateTime", 	siType = 12,	lPrec =  1, 	lBegPos =4613, 	lEndPos =4621,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 35, 	szName = "LimitChildAnswers", 	siType =  2,	lPrec =  5, 	lBegPos =4623, 	lEndPos =4631,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 36, 	szName = "AllowDontKnow", 	siType =  2,	lPrec =  5, 	lBegPos =4633, 	lEndPos =4641,	lMaxLen =   8},
				new stHdrOO4Ocol() { siColId = 37, 	szName = "SubQAnswer", 	siType =  2,	lPrec =  5, 	lBegPos =4643, 	lEndPos =4651,	lMaxLen =   8},
            };
		    // Each siColIdxId entry is a one-based siColId, and lKeyLen sums width plus 2 over the
		    // key columns. FITEM_CODE on Code (11) and Deleted (8) gives 13 + 10 = 23.
		    // FITEM_ROWKEY on FormCode, Page, Row and Type gives 9 + 10 + 10 + 10 = 39.
		    // siFldsInKey equals each array's length. Only FITEM_PRIMARY, on FItem alone, has
		    // siPrimary and siUnique set to 1; the others have 0.
		    FITEM_idx = new List<stHdrOO4Oindex>()  {
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 1, szName = "FITEM_CODE", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 2,	lKeyLen = 23, 	 siColIdxId = new short[] { 22,  12}},
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 2, szName = "FITEM_CODETYPEKEY", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 5,	lKeyLen = 49, 	 siColIdxId = new short[] {  1,   6,  12,   5,   2}},
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 3, szName = "FITEM_HISTORY", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 5,	lKeyLen = 50, 	 siColIdxId = new short[] {  5,  20,  13,  19,  11}},
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 4, szName = "FITEM_PARENTFITEM", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 1,	lKeyLen = 10, 	 siColIdxId = new short[] { 26}},
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 5, szName = "FITEM_PRIMARY", 	siPrimary = 1,	siUnique =  1, 	siFldsInKey = 1,	lKeyLen = 10, 	 siColIdxId = new short[] {  5}},
				new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 6, szName = "FITEM_ROWKEY", 	siPrimary = 0,	siUnique =  0, 	siFldsInKey = 4,	lKeyLen = 39, 	 siColIdxId = new short[] {  1,   2,   3,   6}}
            };
            // siPrimaryIdx is the zero-based list position of FITEM_PRIMARY, the fifth entry, so
            // it is 4, while that entry's own siIdxId is 5. lRecSize 4653 is SubQAnswer's end,
            // 4651, plus 2, and 37 and 6 repeat the lengths of the two lists. This line reads both
            // lists, so it has to stay after them.
            FITEM_tab = new stHdrOO4Otbl { szTableName = "FITEM", 	siNumCol = 37, 	lRecSize =4653, 	lBufSize =4826, 	 pColumn = FITEM_col, siNumIdx = 6, 	siPrimaryIdx =  4, 	 pIndex = FITEM_idx };
        }
    }
}
