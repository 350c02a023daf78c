/*
 * Builds fixed in-memory schema definitions for six tables, one class per table. Each class
 * exposes a column list, an index list and a table record that ties them together. Every
 * constructor fills the column list first, then the index list, then the table record, whose
 * pColumn and pIndex point at those same lists. GetTableDefn returns that record. The layout
 * numbers follow one pattern: each column starts two past the previous lEndPos, lMaxLen equals
 * lEndPos minus lBegPos, lRecSize is the last lEndPos plus two, and lKeyLen sums lMaxLen plus two
 * over the key columns.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Holds a four-column layout with a unique single-column primary index and a non-unique
    /// two-column index.
    /// </summary>
    public class FAPTWATCH
    {
        public List<stHdrOO4Ocol> FAPTWATCH_col { get; set; }
        public List<stHdrOO4Oindex> FAPTWATCH_idx { get; set; }
        public stHdrOO4Otbl FAPTWATCH_tab { get; set; }
        /// <summary>
        /// Returns the record built in the constructor. Its pColumn and pIndex refer to the same
        /// list objects as FAPTWATCH_col and FAPTWATCH_idx, so editing those lists changes what the
        /// returned definition sees. Assigning new lists to the properties does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        { return FAPTWATCH_tab; }
        public FAPTWATCH()
        {

            // Column offsets leave a gap of two. Id ends at 8, so Appointment begins at 10, and
            // each lMaxLen is lEndPos minus lBegPos, here 8 - 0 = 8.
            FAPTWATCH_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=2,szName="Appointment",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=3,szName="Instructor",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=4,szName="Date",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8 }
            };
            // Both lists must exist before the table record below is created, because its
            // initializer captures whatever references the properties hold at that moment.
            FAPTWATCH_idx = new List<stHdrOO4Oindex>();
            FAPTWATCH_idx.Add(new stHdrOO4Oindex() { szTableName = "FAPTWATCH", siIdxId = 1, szName = "FAPTWATCH_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // siColIdxId holds siColId values, not list positions, so {3, 4} keys on Instructor
            // then Date. lKeyLen 20 is (8 + 2) + (8 + 2).
            FAPTWATCH_idx.Add(new stHdrOO4Oindex() { szTableName = "FAPTWATCH", siIdxId = 2, szName = "FAPTWATCH_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } });
            // lRecSize 40 is the last lEndPos, 38, plus two. siPrimaryIdx 0 is the zero-based
            // position of FAPTWATCH_PK in FAPTWATCH_idx, not its siIdxId of 1.
            FAPTWATCH_tab = new stHdrOO4Otbl() { szTableName = "FAPTWATCH", siNumCol = 4, lRecSize = 40, lBufSize = 58, pColumn = FAPTWATCH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = FAPTWATCH_idx };
        }
    }


    /// <summary>
    /// Four columns with one unique primary index on the first column.
    /// </summary>
    public class FEEDATES
    {
        public List<stHdrOO4Ocol> FEEDATES_col { get; set; }
        public List<stHdrOO4Oindex> FEEDATES_idx { get; set; }
        public stHdrOO4Otbl FEEDATES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FEEDATES_tab; }
        public FEEDATES()
        {

            // Columns with siType 96 or 1 get an lMaxLen one above lPrec. Fee, with lPrec 6, spans
            // 10 to 17 with lMaxLen 7, so StartDate begins at 19.
            FEEDATES_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="FeeDates",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=2,szName="Fee",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=3,szName="StartDate",siType=12,lPrec=1,lBegPos=19,lEndPos=27,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=4,szName="EndDate",siType=12,lPrec=1,lBegPos=29,lEndPos=37,lMaxLen=8 }
            };
            FEEDATES_idx = new List<stHdrOO4Oindex>();
            FEEDATES_idx.Add(new stHdrOO4Oindex() { szTableName = "FEEDATES", siIdxId = 1, szName = "FEEDATES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // lRecSize 39 follows from EndDate ending at 37. siNumCol and siNumIdx are literals,
            // not derived from the lists, so they need updating by hand if a column or index is
            // added.
            FEEDATES_tab = new stHdrOO4Otbl() { szTableName = "FEEDATES", siNumCol = 4, lRecSize = 39, lBufSize = 50, pColumn = FEEDATES_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEEDATES_idx };
        }
    }


    /// <summary>
    /// Three columns keyed by a unique primary index on the seven-byte Fee column.
    /// </summary>
    public class FEESCHED
    {
        public List<stHdrOO4Ocol> FEESCHED_col { get; set; }
        public List<stHdrOO4Oindex> FEESCHED_idx { get; set; }
        public stHdrOO4Otbl FEESCHED_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FEESCHED_tab; }
        public FEESCHED()
        {

            // Description's lPrec 30 gives lMaxLen 31, spanning 9 to 40. That pushes Inactive to
            // 42 and the record size to 50 + 2 = 52.
            FEESCHED_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="Fee",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=2,szName="Description",siType=96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31 },
          new stHdrOO4Ocol() {siColId=3,szName="Inactive",siType=2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8 }
            };
            FEESCHED_idx = new List<stHdrOO4Oindex>();
            // Key length 9 is Fee's lMaxLen 7 plus two.
            FEESCHED_idx.Add(new stHdrOO4Oindex() { szTableName = "FEESCHED", siIdxId = 1, szName = "FEESCHED_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            FEESCHED_tab = new stHdrOO4Otbl() { szTableName = "FEESCHED", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = FEESCHED_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FEESCHED_idx };
        }
    }


    /// <summary>
    /// Five columns with two indexes; the primary index is the second one added.
    /// </summary>
    public class FIACCESS
    {
        public List<stHdrOO4Ocol> FIACCESS_col { get; set; }
        public List<stHdrOO4Oindex> FIACCESS_idx { get; set; }
        public stHdrOO4Otbl FIACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FIACCESS_tab; }
        public FIACCESS()
        {

            FIACCESS_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="FormCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=2,szName="FItem",siType=2,lPrec=10,lBegPos=9,lEndPos=17,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=3,szName="SLevel",siType=2,lPrec=10,lBegPos=19,lEndPos=27,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=4,szName="Access",siType=2,lPrec=5,lBegPos=29,lEndPos=37,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=5,szName="CanApprove",siType=2,lPrec=5,lBegPos=39,lEndPos=47,lMaxLen=8 }
            };
            FIACCESS_idx = new List<stHdrOO4Oindex>();
            // Keys on FItem then SLevel (siColId 2 and 3), giving lKeyLen 10 + 10 = 20.
            FIACCESS_idx.Add(new stHdrOO4Oindex() { szTableName = "FIACCESS", siIdxId = 1, szName = "FIACCESS_FITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            // The three-column primary key adds FormCode's 7 + 2 to 10 for each of the two
            // eight-byte columns, making lKeyLen 29.
            FIACCESS_idx.Add(new stHdrOO4Oindex() { szTableName = "FIACCESS", siIdxId = 2, szName = "FIACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 29, siColIdxId = new short[] { 1, 2, 3 } });
            // Because the primary index is added second, siPrimaryIdx is 1. Reordering the Add
            // calls means changing this value to match.
            FIACCESS_tab = new stHdrOO4Otbl() { szTableName = "FIACCESS", siNumCol = 5, lRecSize = 49, lBufSize = 74, pColumn = FIACCESS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = FIACCESS_idx };
        }
    }


    /// <summary>
    /// Four columns under a unique primary index on the first.
    /// </summary>
    public class FISCHEME
    {
        public List<stHdrOO4Ocol> FISCHEME_col { get; set; }
        public List<stHdrOO4Oindex> FISCHEME_idx { get; set; }
        public stHdrOO4Otbl FISCHEME_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FISCHEME_tab; }
        public FISCHEME()
        {

            // Min, Max and Increment have lPrec 0 yet still occupy eight bytes each. For siType 2
            // columns, lMaxLen stays 8 whatever lPrec is (10, 5 or 0).
            FISCHEME_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="FIScheme",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=2,szName="Min",siType=2,lPrec=0,lBegPos=9,lEndPos=17,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=3,szName="Max",siType=2,lPrec=0,lBegPos=19,lEndPos=27,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=4,szName="Increment",siType=2,lPrec=0,lBegPos=29,lEndPos=37,lMaxLen=8 }
            };
            FISCHEME_idx = new List<stHdrOO4Oindex>();
            FISCHEME_idx.Add(new stHdrOO4Oindex() { szTableName = "FISCHEME", siIdxId = 1, szName = "FISCHEME_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            FISCHEME_tab = new stHdrOO4Otbl() { szTableName = "FISCHEME", siNumCol = 4, lRecSize = 39, lBufSize = 58, pColumn = FISCHEME_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FISCHEME_idx };
        }
    }


    /// <summary>
    /// Thirty-seven columns and five indexes, the widest layout here.
    /// </summary>
    public class FITEM
    {
        public List<stHdrOO4Ocol> FITEM_col { get; set; }
        public List<stHdrOO4Oindex> FITEM_idx { get; set; }
        public stHdrOO4Otbl FITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        { return FITEM_tab; }
        public FITEM()
        {

            // The two-byte gap holds across wide text columns. Text (lPrec 255) spans 59 to 315,
            // and Instructions (lPrec 4000) spans 590 to 4591. Inserting or widening a column
            // means shifting lBegPos and lEndPos of every later column and lRecSize.
            FITEM_col = new List<stHdrOO4Ocol>() {
          new stHdrOO4Ocol() {siColId=1,szName="FormCode",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=2,szName="Page",siType=2,lPrec=10,lBegPos=9,lEndPos=17,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=3,szName="Row",siType=2,lPrec=10,lBegPos=19,lEndPos=27,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=4,szName="FormId",siType=2,lPrec=10,lBegPos=29,lEndPos=37,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=5,szName="FItem",siType=2,lPrec=10,lBegPos=39,lEndPos=47,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=6,szName="Type",siType=2,lPrec=5,lBegPos=49,lEndPos=57,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=7,szName="Text",siType=1,lPrec=255,lBegPos=59,lEndPos=315,lMaxLen=256 },
          new stHdrOO4Ocol() {siColId=8,szName="AnsType",siType=2,lPrec=5,lBegPos=317,lEndPos=325,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=9,szName="AnsList",siType=96,lPrec=6,lBegPos=327,lEndPos=334,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=10,szName="PageComment",siType=2,lPrec=5,lBegPos=336,lEndPos=344,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=11,szName="Date",siType=12,lPrec=1,lBegPos=346,lEndPos=354,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=12,szName="Deleted",siType=2,lPrec=5,lBegPos=356,lEndPos=364,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=13,szName="DeletionDate",siType=12,lPrec=1,lBegPos=366,lEndPos=374,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=14,szName="CanChange",siType=2,lPrec=5,lBegPos=376,lEndPos=384,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=15,szName="ASAPage",siType=2,lPrec=5,lBegPos=386,lEndPos=394,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=16,szName="ASAScore",siType=2,lPrec=5,lBegPos=396,lEndPos=404,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=17,szName="NeedPtSig",siType=2,lPrec=5,lBegPos=406,lEndPos=414,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=18,szName="Time",siType=2,lPrec=10,lBegPos=416,lEndPos=424,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=19,szName="DeletionTime",siType=2,lPrec=10,lBegPos=426,lEndPos=434,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=20,szName="OrgFItem",siType=2,lPrec=10,lBegPos=436,lEndPos=444,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=21,szName="EPRImg",siType=96,lPrec=6,lBegPos=446,lEndPos=453,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=22,szName="Code",siType=1,lPrec=10,lBegPos=455,lEndPos=466,lMaxLen=11 },
          new stHdrOO4Ocol() {siColId=23,szName="FunctionName",siType=1,lPrec=50,lBegPos=468,lEndPos=519,lMaxLen=51 },
          new stHdrOO4Ocol() {siColId=24,szName="IsHealth",siType=2,lPrec=5,lBegPos=521,lEndPos=529,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=25,szName="HasChildQuestions",siType=2,lPrec=5,lBegPos=531,lEndPos=539,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=26,szName="ParentFItem",siType=2,lPrec=10,lBegPos=541,lEndPos=549,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=27,szName="NeedOtherSigs",siType=2,lPrec=5,lBegPos=551,lEndPos=559,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=28,szName="ColSize",siType=2,lPrec=5,lBegPos=561,lEndPos=569,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=29,szName="FIScheme",siType=96,lPrec=6,lBegPos=571,lEndPos=578,lMaxLen=7 },
          new stHdrOO4Ocol() {siColId=30,szName="iForm",siType=2,lPrec=5,lBegPos=580,lEndPos=588,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=31,szName="Instructions",siType=1,lPrec=4000,lBegPos=590,lEndPos=4591,lMaxLen=4001 },
          new stHdrOO4Ocol() {siColId=32,szName="SubLevel",siType=2,lPrec=5,lBegPos=4593,lEndPos=4601,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=33,szName="EntryDateTime",siType=12,lPrec=1,lBegPos=4603,lEndPos=4611,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=34,szName="DeletionDateTime",siType=12,lPrec=1,lBegPos=4613,lEndPos=4621,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=35,szName="LimitChildAnswers",siType=2,lPrec=5,lBegPos=4623,lEndPos=4631,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=36,szName="AllowDontKnow",siType=2,lPrec=5,lBegPos=4633,lEndPos=4641,lMaxLen=8 },
          new stHdrOO4Ocol() {siColId=37,szName="SubQAnswer",siType=2,lPrec=5,lBegPos=4643,lEndPos=4651,lMaxLen=8 }
            };
            // Key lengths follow the same sum. FITEM_CODE on Code (lMaxLen 11) and Deleted (8)
            // gives 13 + 10 = 23. FITEM_ROWKEY on FormCode, Page, Row and Type gives 9 + 10 + 10 +
            // 10 = 39.
            FITEM_idx = new List<stHdrOO4Oindex>();
            FITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 1, szName = "FITEM_CODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 22, 12 } });
            // Five eight-byte key columns give lKeyLen 50. The order in siColIdxId sets the key
            // order, which differs from the column order.
            FITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 2, szName = "FITEM_HISTORY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 5, 20, 13, 19, 11 } });
            FITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 3, szName = "FITEM_PARENTFITEM", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 26 } });
            // FITEM_PRIMARY is fourth in the list, so the table record below sets siPrimaryIdx to
            // 3.
            FITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 4, szName = "FITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } });
            FITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "FITEM", siIdxId = 5, szName = "FITEM_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] { 1, 2, 3, 6 } });
            // lRecSize 4653 is SubQAnswer's lEndPos 4651 plus two. siNumCol 37 and siNumIdx 5
            // match the list counts above.
            FITEM_tab = new stHdrOO4Otbl() { szTableName = "FITEM", siNumCol = 37, lRecSize = 4653, lBufSize = 4826, pColumn = FITEM_col, siNumIdx = 5, siPrimaryIdx = 3, pIndex = FITEM_idx };
        }
    }


}
