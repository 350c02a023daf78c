/*
 * Builds fixed in-memory definitions for eight tables. Each class fills a column list and an index
 * list in its constructor, then wraps both in one table record, which GetTableDefn returns. Every
 * value is a literal, so nothing here is read or computed at run time. In each constructor the
 * lists must be assigned to their properties before the table record is built, because the record
 * reads those properties. The layout numbers follow one arithmetic pattern in all classes, and an
 * edit to any column has to keep it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Holds nine columns and a five-column unique key; every other class in this file repeats this
    /// shape with its own literals.
    /// </summary>
    public class TEMPAPPT
    {
        /// <summary>
        /// Columns are listed in siColId order. Each spans lBegPos to lEndPos, and the next one
        /// starts two past the previous lEndPos.
        /// </summary>
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set; }
        /// <summary>
        /// The siColIdxId arrays in these records hold 1-based numbers that match siColId values in
        /// TEMPAPPT_col.
        /// </summary>
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set; }
        /// <summary>
        /// Only the constructor sets this, but the public setter lets a caller replace it
        /// afterwards.
        /// </summary>
        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }

        /// <summary>
        /// Returns the current value of TEMPAPPT_tab without rebuilding it, so a later assignment
        /// to that property changes what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TEMPAPPT_tab;
        }

        /// <summary>
        /// Builds everything eagerly in three steps: columns, then indexes, then the table record,
        /// which reads the two properties filled before it.
        /// </summary>
        public TEMPAPPT()
        {
            // For siType 2, lMaxLen is 8 whatever lPrec says (SearchType has lPrec 5, the rest
            // 10), and lEndPos = lBegPos + lMaxLen. For siType 96, lMaxLen is lPrec + 1, so
            // Provider (lPrec 10) gets 11 and spans 60 to 71, and Assistant starts at 73.
            this.TEMPAPPT_col = new List<stHdrOO4Ocol> {
                        new stHdrOO4Ocol() { siColId = 1, szName = "ExpertId", siType = 2 , lPrec = 10 , lBegPos = 0, lEndPos = 8 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 2, szName = "RowId", siType = 2 , lPrec = 10 , lBegPos = 10, lEndPos = 18 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 3, szName = "ApptNum", siType = 2 , lPrec = 10 , lBegPos = 20, lEndPos = 28 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 4, szName = "Reserve", siType = 2 , lPrec = 10 , lBegPos = 30, lEndPos = 38 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 5, szName = "StartTime", siType = 2 , lPrec = 10 , lBegPos = 40, lEndPos = 48 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 6, szName = "EndTime", siType = 2 , lPrec = 10 , lBegPos = 50, lEndPos = 58 , lMaxLen= 8},
                        new stHdrOO4Ocol() { siColId = 7, szName = "Provider", siType = 96, lPrec = 10 , lBegPos =60 , lEndPos = 71, lMaxLen= 11},
                        new stHdrOO4Ocol() { siColId = 8, szName = "Assistant", siType = 96, lPrec = 10 , lBegPos =73 , lEndPos = 84, lMaxLen= 11},
                        new stHdrOO4Ocol() { siColId = 9, szName = "SearchType", siType = 2 , lPrec = 5 , lBegPos = 86, lEndPos = 94 , lMaxLen= 8} };

            List<stHdrOO4Oindex> TEMPAPPT_indexes = new List<stHdrOO4Oindex>();
            // Keys on siColId 1 to 5. lKeyLen 50 is each key column's lMaxLen plus the 2-byte gap,
            // (8 + 2) × 5, the same spacing the columns use. siFldsInKey must equal the array
            // length.
            TEMPAPPT_indexes.Add(new stHdrOO4Oindex() { szTableName = "TEMPAPPT", siIdxId = 1, szName = "TEMPAPPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[] { 1, 2, 3, 4, 5 } });
            // Must be assigned before the table record is built below, since that record reads
            // this property; in the reverse order pIndex would receive null.
            this.TEMPAPPT_idx = TEMPAPPT_indexes;

            //TEMPAPPT
            this.TEMPAPPT_tab = new stHdrOO4Otbl() { szTableName = "TEMPAPPT", siNumCol = 9, lRecSize = 96, lBufSize = 138, pColumn = this.TEMPAPPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TEMPAPPT_idx };
        }
    }
    public class TEMPLACC
    {
        public List<stHdrOO4Ocol> TEMPLACC_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLACC_idx { get; set; }
        public stHdrOO4Otbl TEMPLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TEMPLACC_tab;
        }

        public TEMPLACC()
        {
            // Template is siType 96 with lPrec 6, so lMaxLen is 7 and it spans 0 to 7. SLevel then
            // starts at 9, two past that end.
            this.TEMPLACC_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos =0, lEndPos = 7, lMaxLen=7 },
                        new stHdrOO4Ocol() { siColId = 2, szName = "SLevel", siType = 2, lPrec =10, lBegPos =9, lEndPos = 17 , lMaxLen=8},
                        new stHdrOO4Ocol() { siColId = 3, szName = "Access", siType = 2, lPrec =5, lBegPos =19 , lEndPos = 27, lMaxLen= 8} };

            List<stHdrOO4Oindex> TEMPLACC_indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 19 is (7 + 2) for Template plus (8 + 2) for SLevel, the two columns named in
            // siColIdxId.
            TEMPLACC_indexes.Add(new stHdrOO4Oindex() { szTableName = "TEMPLACC", siIdxId = 1, szName = "TEMPLACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });

            this.TEMPLACC_idx = TEMPLACC_indexes;

            // siNumCol 3 and siNumIdx 1 repeat the list counts rather than reading them, so adding
            // a column or index means editing them as well. lRecSize 29 is the last lEndPos, 27,
            // plus 2. lBufSize 42 is a separate literal with no formula in this code.
            this.TEMPLACC_tab = new stHdrOO4Otbl() { szTableName = "TEMPLACC", siNumCol =3, lRecSize =29, lBufSize = 42, pColumn = this.TEMPLACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TEMPLACC_idx };
        }
    }
    public class TEMPLATE
    {
        public List<stHdrOO4Ocol> TEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> TEMPLATE_idx { get; set; }
        public stHdrOO4Otbl TEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TEMPLATE_tab;
        }

        public TEMPLATE()
        {
            // Description has lPrec 30, so lMaxLen is 31 and it ends at 40. Later columns keep the
            // 2-byte gap: Import (siType 96, lPrec 10) spans 62 to 73, so Qualifier starts at 75.
            this.TEMPLATE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Template", siType = 96, lPrec = 6, lBegPos =0, lEndPos = 7, lMaxLen=7 },
                    new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos =9, lEndPos = 40 , lMaxLen=31},
                    new stHdrOO4Ocol() { siColId = 3, szName = "IsDefaultPeriodic", siType = 2, lPrec = 5, lBegPos =42 ,lEndPos = 50 , lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 4, szName = "NoOfSwipes", siType = 2, lPrec = 5, lBegPos =52 , lEndPos = 60, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 5, szName = "Import", siType = 96, lPrec =10, lBegPos =62 , lEndPos = 73, lMaxLen= 11 },
                    new stHdrOO4Ocol() { siColId = 6, szName = "Qualifier", siType = 2, lPrec = 5, lBegPos =75 , lEndPos =83 , lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 7, szName = "IsExam", siType = 2, lPrec = 5, lBegPos =85 , lEndPos = 93, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 8, szName = "InActive", siType = 2, lPrec = 5, lBegPos =95, lEndPos =  103, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 9, szName = "NoOfInstructors", siType = 2, lPrec = 5, lBegPos =105 , lEndPos =113 , lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =10, szName = "Type", siType = 2, lPrec = 5, lBegPos =115 , lEndPos = 123, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =11, szName = "IsDefaultSessional", siType = 2, lPrec = 5, lBegPos =125 , lEndPos = 133, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =12, szName = "Incomplete", siType = 2, lPrec = 5, lBegPos =135 , lEndPos = 143, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =13, szName = "SelfEval", siType = 2, lPrec = 5, lBegPos =145 , lEndPos = 153, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =14, szName = "CanContinue", siType = 2, lPrec = 5, lBegPos =155 , lEndPos = 163, lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId =15, szName = "OnlyEvalDisplayedTx", siType = 2, lPrec = 5, lBegPos =165 , lEndPos = 173, lMaxLen= 8}};

            List<stHdrOO4Oindex> TEMPLATE_indexes = new List<stHdrOO4Oindex>();
            // This key covers only Template, so lKeyLen 9 is its lMaxLen 7 plus 2.
            TEMPLATE_indexes.Add(new stHdrOO4Oindex() { szTableName = "TEMPLATE", siIdxId = 1, szName = "TEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            this.TEMPLATE_idx = TEMPLATE_indexes;

            // siNumCol 15 must match the column list, and lRecSize 175 is OnlyEvalDisplayedTx's
            // lEndPos 173 plus 2.
            this.TEMPLATE_tab = new stHdrOO4Otbl() { szTableName = "TEMPLATE", siNumCol =15, lRecSize = 175, lBufSize= 250, pColumn = this.TEMPLATE_col, siNumIdx = 1, siPrimaryIdx= 0, pIndex= this.TEMPLATE_idx};
        }
    }
    public class TITEM
    {
        public List<stHdrOO4Ocol> TITEM_col { get; set; }
        public List<stHdrOO4Oindex> TITEM_idx { get; set; }
        public stHdrOO4Otbl TITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TITEM_tab;
        }

        public TITEM()
        {
            // Instruction is siType 1, and its lMaxLen is also lPrec + 1, so lPrec 200 gives 201
            // and it spans 130 to 331. IsLimited therefore starts at 333.
            this.TITEM_col = new List<stHdrOO4Ocol> {
                    new stHdrOO4Ocol() { siColId =1 , szName = "Item", siType = 2, lPrec = 10, lBegPos =0 , lEndPos = 8 , lMaxLen=8  },
                    new stHdrOO4Ocol() { siColId =2 , szName = "Template", siType = 96, lPrec = 6, lBegPos =10 , lEndPos = 17 , lMaxLen=7 },
                    new stHdrOO4Ocol() { siColId =3 , szName = "Question", siType = 96, lPrec = 6, lBegPos =19 , lEndPos = 26 , lMaxLen=7 },
                    new stHdrOO4Ocol() { siColId =4 , szName = "QuestionText", siType = 96, lPrec = 40, lBegPos =28 , lEndPos = 69 , lMaxLen=41 },
                    new stHdrOO4Ocol() { siColId =5 , szName = "Row", siType = 2, lPrec = 10, lBegPos =71 , lEndPos = 79 , lMaxLen=8 },
                     new stHdrOO4Ocol() { siColId =6 , szName = "TrxSpecific", siType = 2, lPrec = 5, lBegPos =81 , lEndPos =  89, lMaxLen=8 },
                     new stHdrOO4Ocol() { siColId =7 , szName = "Marking", siType = 2, lPrec = 5, lBegPos =91 , lEndPos = 99 , lMaxLen= 8},
                     new stHdrOO4Ocol() { siColId =8 , szName = "Scheme", siType = 96, lPrec = 6, lBegPos =101 , lEndPos = 108, lMaxLen= 7 },
                     new stHdrOO4Ocol() { siColId =9 , szName = "IsHeading", siType = 2, lPrec = 5, lBegPos =110 , lEndPos = 118 , lMaxLen= 8},
                     new stHdrOO4Ocol() { siColId =10, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos =120 , lEndPos = 128 , lMaxLen= 8},
                     new stHdrOO4Ocol() { siColId =11, szName = "Instruction", siType = 1, lPrec = 200, lBegPos =130 , lEndPos = 331 , lMaxLen=201  },
                     new stHdrOO4Ocol() { siColId =12, szName = "IsLimited", siType = 2, lPrec = 5, lBegPos =333 , lEndPos = 341 , lMaxLen= 8}};

            List<stHdrOO4Oindex> TITEM_indexes = new List<stHdrOO4Oindex>();
            // A one-column unique key on Item: lKeyLen 10 is 8 + 2.
            TITEM_indexes.Add(new stHdrOO4Oindex() { szTableName = "TITEM", siIdxId = 1, szName = "TITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This non-unique second index lists Template before Item, so its key order differs
            // from column order. lKeyLen 19 is (7 + 2) + (8 + 2), and siFldsInKey 2 matches the
            // array length.
            TITEM_indexes.Add(new stHdrOO4Oindex() { szTableName = "TITEM", siIdxId = 2, szName = "TITEM_TEMPLATEITEMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 2, 1 } });

            this.TITEM_idx = TITEM_indexes;

            // siNumIdx is 2 for the two entries. siPrimaryIdx 0 equals the list position of
            // TITEM_PRIMARY, not its siIdxId of 1. lRecSize 343 is 341 + 2.
            this.TITEM_tab = new stHdrOO4Otbl() { szTableName = "TITEM", siNumCol = 12, lRecSize = 343, lBufSize = 378, pColumn = this.TITEM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.TITEM_idx };
        }
    }
    public class TITEMPR
    {
        public List<stHdrOO4Ocol> TITEMPR_col { get; set; }
        public List<stHdrOO4Oindex> TITEMPR_idx { get; set; }
        public stHdrOO4Otbl TITEMPR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TITEMPR_tab;
        }

        public TITEMPR()
        {
            // ProcFrom and ProcTo are siType 96 with lPrec 7, so lMaxLen is 8, the same width as
            // the siType 2 columns. Each still needs its own 2-byte gap.
            this.TITEMPR_col = new List<stHdrOO4Ocol>{
                    new stHdrOO4Ocol() { siColId = 1, szName = "TItemPr", siType = 2, lPrec = 10, lBegPos =0 , lEndPos = 8, lMaxLen=8 },
                    new stHdrOO4Ocol() { siColId = 2, szName = "Item", siType = 2, lPrec = 10, lBegPos =10 , lEndPos = 18 , lMaxLen= 8},
                    new stHdrOO4Ocol() { siColId = 3, szName = "ProcFrom", siType = 96, lPrec =7, lBegPos =20 , lEndPos =28 , lMaxLen=8 },
                    new stHdrOO4Ocol() { siColId = 4, szName = "ProcTo", siType = 96, lPrec =7, lBegPos =30 , lEndPos =38 , lMaxLen=8 }};

            List<stHdrOO4Oindex> TITEMPR_indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is TItemPr's lMaxLen 8 plus 2.
            TITEMPR_indexes.Add(new stHdrOO4Oindex() { szTableName = "TITEMPR", siIdxId = 1, szName = "TITEMPR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            this.TITEMPR_idx = TITEMPR_indexes;

            // lRecSize 40 is ProcTo's lEndPos 38 plus 2. siNumCol 4 matches the four entries
            // above.
            this.TITEMPR_tab = new stHdrOO4Otbl() { szTableName = "TITEMPR", siNumCol = 4, lRecSize = 40, lBufSize = 50, pColumn = this.TITEMPR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TITEMPR_idx };
        }
    }
    public class TITLE
    {
        public List<stHdrOO4Ocol> TITLE_col { get; set; }
        public List<stHdrOO4Oindex> TITLE_idx { get; set; }
        public stHdrOO4Otbl TITLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TITLE_tab;
        }

        public TITLE()
        {
            // Title is siType 96 with lPrec 15, so lMaxLen is 16 and it spans 0 to 16. DefaultSex
            // then begins at 18.
            this.TITLE_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Title", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen= 16 },
                    new stHdrOO4Ocol() { siColId = 2, szName = "DefaultSex", siType = 2 , lPrec = 5 , lBegPos = 18, lEndPos = 26 , lMaxLen= 8} };

            List<stHdrOO4Oindex> TITLE_indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is Title's lMaxLen 16 plus 2.
            TITLE_indexes.Add(new stHdrOO4Oindex() { szTableName = "TITLE", siIdxId = 1, szName = "TITLE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });

            this.TITLE_idx = TITLE_indexes;

            // lRecSize 28 is DefaultSex's lEndPos 26 plus 2.
            this.TITLE_tab = new stHdrOO4Otbl() { szTableName = "TITLE", siNumCol = 2, lRecSize =28, lBufSize = 34, pColumn = this.TITLE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TITLE_idx };
        }
    }
    public class TJFEESCH
    {
        public List<stHdrOO4Ocol> TJFEESCH_col { get; set; }
        public List<stHdrOO4Oindex> TJFEESCH_idx { get; set; }
        public stHdrOO4Otbl TJFEESCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TJFEESCH_tab;
        }

        public TJFEESCH()
        {
            // FeeCode is siType 1 with lPrec 5, so lMaxLen is 6 and it spans 10 to 16. Category,
            // with lPrec 1, takes 2 bytes from 38 to 40.
            this.TJFEESCH_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol() { siColId = 2, szName = "FeeCode", siType = 1 , lPrec = 5 , lBegPos = 10, lEndPos = 16 , lMaxLen = 6 },
                    new stHdrOO4Ocol() { siColId = 3, szName = "Amount", siType = 2 , lPrec = 10 , lBegPos = 18, lEndPos = 26 , lMaxLen= 8 },
                    new stHdrOO4Ocol() { siColId = 4, szName = "CovFlag", siType = 2 , lPrec = 5 , lBegPos = 28, lEndPos = 36 , lMaxLen = 8 },
                    new stHdrOO4Ocol() { siColId = 5, szName = "Category", siType = 96, lPrec = 1 , lBegPos = 38, lEndPos = 40 , lMaxLen = 2 },
                    new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2 , lPrec = 5 , lBegPos = 42, lEndPos = 50 , lMaxLen = 8 } };

            List<stHdrOO4Oindex> TJFEESCH_indexes = new List<stHdrOO4Oindex>();
            // The composite key is TrojanId then FeeCode: (8 + 2) + (6 + 2) = 18.
            TJFEESCH_indexes.Add(new stHdrOO4Oindex() { szTableName = "TJFEESCH", siIdxId = 1, szName = "TJFEESCH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });

            this.TJFEESCH_idx = TJFEESCH_indexes;

            // lRecSize 52 is Deleted's lEndPos 50 plus 2. siNumCol 6 must be kept in step with the
            // list.
            this.TJFEESCH_tab = new stHdrOO4Otbl() { szTableName = "TJFEESCH", siNumCol = 6, lRecSize = 52, lBufSize = 66, pColumn = this.TJFEESCH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TJFEESCH_idx };
        }
    }
    public class TJFLAG
    {
        public List<stHdrOO4Ocol> TJFLAG_col { get; set; }
        public List<stHdrOO4Oindex> TJFLAG_idx { get; set; }
        public stHdrOO4Otbl TJFLAG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TJFLAG_tab;
        }

        public TJFLAG()
        {
            // Code has lPrec 1, so lMaxLen is 2 and it spans 10 to 12. Description is siType 1
            // with lPrec 60, giving 61 bytes from 14 to 75.
            this.TJFLAG_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos =0 , lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol() { siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos =10 , lEndPos = 12 , lMaxLen= 2},
                    new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec =60 , lBegPos =14 , lEndPos = 75 , lMaxLen= 61},
                    new stHdrOO4Ocol() { siColId = 4, szName = "Handled", siType = 2, lPrec = 5, lBegPos =77 , lEndPos = 85 , lMaxLen = 8 } };

            List<stHdrOO4Oindex> TJFLAG_indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 14 is (8 + 2) for Type plus (2 + 2) for Code, in siColIdxId order.
            TJFLAG_indexes.Add(new stHdrOO4Oindex() { szTableName = "TJFLAG", siIdxId = 1, szName = "TJFLAG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });

            this.TJFLAG_idx = TJFLAG_indexes;

            // lRecSize 87 is Handled's lEndPos 85 plus 2. lBufSize is only 3 above it here but 75
            // above it in TEMPLATE, so it cannot be recomputed from the record size and must be
            // set by hand when the layout changes.
            this.TJFLAG_tab = new stHdrOO4Otbl() { szTableName = "TJFLAG", siNumCol = 4, lRecSize = 87, lBufSize = 90, pColumn = this.TJFLAG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.TJFLAG_idx };
        }
    }
}
