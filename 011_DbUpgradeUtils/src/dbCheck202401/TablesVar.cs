/*
 * Defines the record layout of eight tables as constant data, one class per table, with no logic
 * beyond object construction. Each constructor first fills a column list, then an index list, and
 * last a table record that takes both lists along with counts and sizes. GetTableDefn only returns
 * that record. Nothing here is read from a database or file, and nothing recomputes any value.
 * Column counts, index counts, byte positions, record sizes and key lengths restate one another
 * and must be kept consistent by hand. The layout rules traced in the first class hold in each of
 * the others.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{

	/// <summary>
	/// Nine-column layout with one index, the primary, over the first five columns. Each instance
	/// builds new lists in its constructor, so two instances share no objects.
	/// </summary>
	public class TEMPAPPT
	{
        /// <summary>
        /// Column descriptors in siColId order, numbered from 1. Index entries refer to columns by
        /// these siColId values, not by their list position.
        /// </summary>
        public List<stHdrOO4Ocol> TEMPAPPT_col { get; set;  }

        /// <summary>
        /// Index descriptors. The primary entry sits at list position 0, and siPrimaryIdx = 0 in
        /// the table record matches that position, not the entry's siIdxId of 1.
        /// </summary>
        public List<stHdrOO4Oindex> TEMPAPPT_idx { get; set;  }

        /// <summary>
        /// Reassigning the _col or _idx property later does not change what this record already
        /// holds, so the record has to be updated as well.
        /// </summary>
        public stHdrOO4Otbl TEMPAPPT_tab { get; set; }

        /// <summary>
        /// Returns whatever TEMPAPPT_tab currently holds, so a caller that replaced that property
        /// gets the replacement rather than the constructor's record.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return TEMPAPPT_tab; }

        /// <summary>
        /// Order matters here: the table record reads TEMPAPPT_col and TEMPAPPT_idx while it is
        /// initialised. Building it before the two lists would store null in pColumn and pIndex.
        /// </summary>
        public TEMPAPPT()
		{

            this.TEMPAPPT_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// Each column spans lBegPos to lEndPos with lMaxLen = lEndPos - lBegPos, and
					// the next column starts two bytes after the previous end: ExpertId covers
					// 0..8 and RowId starts at 10. Every siType 2 column has lMaxLen 8 whatever
					// its lPrec (SearchType has lPrec 5). Each siType 96 column has lMaxLen =
					// lPrec + 1, as in Provider: 10 + 1 = 11.
					siColId = 1,
					szName = "ExpertId",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "RowId",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "ApptNum",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "Reserve",
					siType = 2,
					lPrec = 10,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "StartTime",
					siType = 2,
					lPrec = 10,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "EndTime",
					siType = 2,
					lPrec = 10,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Provider",
					siType = 96,
					lPrec = 10,
					lBegPos = 60,
					lEndPos = 71,
					lMaxLen = 11,
                },new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Assistant",
					siType = 96,
					lPrec = 10,
					lBegPos = 73,
					lEndPos = 84,
					lMaxLen = 11,
                },new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "SearchType",
					siType = 2,
					lPrec = 5,
					lBegPos = 86,
					lEndPos = 94,
					lMaxLen = 8,
                }
            };
  

            // lKeyLen is the sum, over the key columns, of lMaxLen plus the two-byte gap: five
            // 8-byte columns give 5 × (8 + 2) = 50. In every index here, siFldsInKey equals the
            // length of siColIdxId.
            this.TEMPAPPT_idx = new List<stHdrOO4Oindex>();
            this.TEMPAPPT_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TEMPAPPT",
                siIdxId = 1,
                szName = "TEMPAPPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 5,
                lKeyLen = 50,
                siColIdxId = new short[] {1,2,3,4,5}
            });


            // lRecSize is the last column's lEndPos plus 2 (94 + 2 = 96). siNumCol and siNumIdx
            // restate the list counts (9 and 1), so adding a column or index means updating them
            // by hand. lBufSize has no fixed offset from lRecSize across these tables: it is 42
            // above here and 3 above in TJFLAG, so neither can be derived from the other.
            this.TEMPAPPT_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TEMPAPPT",
                    siNumCol = 9,
                    lRecSize = 96,
                    lBufSize = 138,
                    pColumn       = TEMPAPPT_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TEMPAPPT_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Three-column layout whose primary index combines the first two columns, Template and SLevel.
	/// </summary>
	public class TEMPLACC
	{
        public List<stHdrOO4Ocol> TEMPLACC_col { get; set;  }

        public List<stHdrOO4Oindex> TEMPLACC_idx { get; set;  }

        public stHdrOO4Otbl TEMPLACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TEMPLACC_tab; }

        public TEMPLACC()
		{

            this.TEMPLACC_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// Template is siType 96 with lPrec 6, which gives lMaxLen 7 and the span 0..7,
					// so SLevel starts at 9 and Access at 19.
					siColId = 1,
					szName = "Template",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "SLevel",
					siType = 2,
					lPrec = 10,
					lBegPos = 9,
					lEndPos = 17,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Access",
					siType = 2,
					lPrec = 5,
					lBegPos = 19,
					lEndPos = 27,
					lMaxLen = 8,
                }
            };
  

            // The key mixes column widths: Template (7 + 2) plus SLevel (8 + 2) gives lKeyLen 19.
            this.TEMPLACC_idx = new List<stHdrOO4Oindex>();
            this.TEMPLACC_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TEMPLACC",
                siIdxId = 1,
                szName = "TEMPLACC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {1,2}
            });


            // lRecSize 29 is Access's lEndPos 27 plus 2, and siNumCol 3 matches the three entries
            // above.
            this.TEMPLACC_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TEMPLACC",
                    siNumCol = 3,
                    lRecSize = 29,
                    lBufSize = 42,
                    pColumn       = TEMPLACC_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TEMPLACC_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Fifteen-column layout keyed only on its first column, Template. That column has the same
	/// shape as the Template columns in TEMPLACC and TITEM (siType 96, lPrec 6, lMaxLen 7).
	/// </summary>
	public class TEMPLATE
	{
        public List<stHdrOO4Ocol> TEMPLATE_col { get; set;  }

        public List<stHdrOO4Oindex> TEMPLATE_idx { get; set;  }

        public stHdrOO4Otbl TEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TEMPLATE_tab; }

        public TEMPLATE()
		{

            this.TEMPLATE_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// Description shows a wider case of the lPrec + 1 rule: lPrec 30 gives lMaxLen
					// 31 and the span 9..40, which pushes IsDefaultPeriodic to start at 42.
					siColId = 1,
					szName = "Template",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "IsDefaultPeriodic",
					siType = 2,
					lPrec = 5,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "NoOfSwipes",
					siType = 2,
					lPrec = 5,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Import",
					siType = 96,
					lPrec = 10,
					lBegPos = 62,
					lEndPos = 73,
					lMaxLen = 11,
                },new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "Qualifier",
					siType = 2,
					lPrec = 5,
					lBegPos = 75,
					lEndPos = 83,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "IsExam",
					siType = 2,
					lPrec = 5,
					lBegPos = 85,
					lEndPos = 93,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "InActive",
					siType = 2,
					lPrec = 5,
					lBegPos = 95,
					lEndPos = 103,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "NoOfInstructors",
					siType = 2,
					lPrec = 5,
					lBegPos = 105,
					lEndPos = 113,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 115,
					lEndPos = 123,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 11,
					szName = "IsDefaultSessional",
					siType = 2,
					lPrec = 5,
					lBegPos = 125,
					lEndPos = 133,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 12,
					szName = "Incomplete",
					siType = 2,
					lPrec = 5,
					lBegPos = 135,
					lEndPos = 143,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 13,
					szName = "SelfEval",
					siType = 2,
					lPrec = 5,
					lBegPos = 145,
					lEndPos = 153,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 14,
					szName = "CanContinue",
					siType = 2,
					lPrec = 5,
					lBegPos = 155,
					lEndPos = 163,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 15,
					szName = "OnlyEvalDisplayedTx",
					siType = 2,
					lPrec = 5,
					lBegPos = 165,
					lEndPos = 173,
					lMaxLen = 8,
                }
            };
  

            // Single-column key: Template's 7 bytes plus the 2-byte gap give lKeyLen 9.
            this.TEMPLATE_idx = new List<stHdrOO4Oindex>();
            this.TEMPLATE_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TEMPLATE",
                siIdxId = 1,
                szName = "TEMPLATE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] {1}
            });


            // siNumCol 15 matches the fifteen column entries. lRecSize 175 is
            // OnlyEvalDisplayedTx's lEndPos 173 plus 2.
            this.TEMPLATE_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TEMPLATE",
                    siNumCol = 15,
                    lRecSize = 175,
                    lBufSize = 250,
                    pColumn       = TEMPLATE_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TEMPLATE_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Twelve-column layout, and the only class here with two indexes: a primary on Item and a
	/// second on Template followed by Item.
	/// </summary>
	public class TITEM
	{
        public List<stHdrOO4Ocol> TITEM_col { get; set;  }

        public List<stHdrOO4Oindex> TITEM_idx { get; set;  }

        public stHdrOO4Otbl TITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITEM_tab; }

        public TITEM()
		{

            this.TITEM_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// The last column, INSTRUCTION, is by far the widest. It has siType 112 and
					// lPrec 1 yet takes lMaxLen 484 (624 - 140), so the lPrec + 1 sizing of the
					// siType 96 columns does not apply to it.
					siColId = 1,
					szName = "Item",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Template",
					siType = 96,
					lPrec = 6,
					lBegPos = 10,
					lEndPos = 17,
					lMaxLen = 7,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Question",
					siType = 96,
					lPrec = 6,
					lBegPos = 19,
					lEndPos = 26,
					lMaxLen = 7,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "QuestionText",
					siType = 96,
					lPrec = 40,
					lBegPos = 28,
					lEndPos = 69,
					lMaxLen = 41,
                },new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Row",
					siType = 2,
					lPrec = 10,
					lBegPos = 71,
					lEndPos = 79,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "TrxSpecific",
					siType = 2,
					lPrec = 5,
					lBegPos = 81,
					lEndPos = 89,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 7,
					szName = "Marking",
					siType = 2,
					lPrec = 5,
					lBegPos = 91,
					lEndPos = 99,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 8,
					szName = "Scheme",
					siType = 96,
					lPrec = 6,
					lBegPos = 101,
					lEndPos = 108,
					lMaxLen = 7,
                },new stHdrOO4Ocol()
				{
					siColId = 9,
					szName = "IsHeading",
					siType = 2,
					lPrec = 5,
					lBegPos = 110,
					lEndPos = 118,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 10,
					szName = "IsRequired",
					siType = 2,
					lPrec = 5,
					lBegPos = 120,
					lEndPos = 128,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 11,
					szName = "IsLimited",
					siType = 2,
					lPrec = 5,
					lBegPos = 130,
					lEndPos = 138,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 12,
					szName = "INSTRUCTION",
					siType = 112,
					lPrec = 1,
					lBegPos = 140,
					lEndPos = 624,
					lMaxLen = 484,
                }
            };
  

            // siIdxId values follow list order, 1 for the primary entry and 2 for the second.
            // siPrimaryIdx in the table record instead uses 0 for the first entry.
            this.TITEM_idx = new List<stHdrOO4Oindex>();
            this.TITEM_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TITEM",
                siIdxId = 1,
                szName = "TITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });
            // Key columns are listed in key order, not siColId order: {2,1} puts Template before
            // Item, and lKeyLen is (7 + 2) + (8 + 2) = 19. siPrimary and siUnique are both 0 here,
            // unlike on the first entry.
            this.TITEM_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TITEM",
                siIdxId = 2,
                szName = "TITEM_TEMPLATEITEMKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 19,
                siColIdxId = new short[] {2,1}
            });


            // siNumIdx 2 matches both entries in TITEM_idx. lRecSize 626 comes from INSTRUCTION's
            // lEndPos 624 plus 2.
            this.TITEM_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TITEM",
                    siNumCol = 12,
                    lRecSize = 626,
                    lBufSize = 670,
                    pColumn       = TITEM_col , 
                    siNumIdx      = 2   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TITEM_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Four-column layout whose primary index covers only TItemPr. Its Item column has the same
	/// siType 2, 8-byte shape as the Item column in TITEM.
	/// </summary>
	public class TITEMPR
	{
        public List<stHdrOO4Ocol> TITEMPR_col { get; set;  }

        public List<stHdrOO4Oindex> TITEMPR_idx { get; set;  }

        public stHdrOO4Otbl TITEMPR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITEMPR_tab; }

        public TITEMPR()
		{

            this.TITEMPR_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// ProcFrom and ProcTo are siType 96 with lPrec 7, so each takes lMaxLen 8;
					// they end at 28 and 38 and keep the two-byte spacing.
					siColId = 1,
					szName = "TItemPr",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Item",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "ProcFrom",
					siType = 96,
					lPrec = 7,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "ProcTo",
					siType = 96,
					lPrec = 7,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8,
                }
            };
  

            this.TITEMPR_idx = new List<stHdrOO4Oindex>();
            // One 8-byte key column plus the 2-byte gap gives lKeyLen 10.
            this.TITEMPR_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TITEMPR",
                siIdxId = 1,
                szName = "TITEMPR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] {1}
            });


            // lRecSize 40 is ProcTo's lEndPos 38 plus 2.
            this.TITEMPR_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TITEMPR",
                    siNumCol = 4,
                    lRecSize = 40,
                    lBufSize = 50,
                    pColumn       = TITEMPR_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TITEMPR_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Two-column layout keyed on Title.
	/// </summary>
	public class TITLE
	{
        public List<stHdrOO4Ocol> TITLE_col { get; set;  }

        public List<stHdrOO4Oindex> TITLE_idx { get; set;  }

        public stHdrOO4Otbl TITLE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TITLE_tab; }

        public TITLE()
		{

            this.TITLE_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// Title is siType 96 with lPrec 15, so lMaxLen is 16. The primary key length
					// below follows from it: 16 + 2 = 18.
					siColId = 1,
					szName = "Title",
					siType = 96,
					lPrec = 15,
					lBegPos = 0,
					lEndPos = 16,
					lMaxLen = 16,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "DefaultSex",
					siType = 2,
					lPrec = 5,
					lBegPos = 18,
					lEndPos = 26,
					lMaxLen = 8,
                }
            };
  

            this.TITLE_idx = new List<stHdrOO4Oindex>();
            this.TITLE_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TITLE",
                siIdxId = 1,
                szName = "TITLE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] {1}
            });


            // lRecSize 28 is DefaultSex's lEndPos 26 plus 2.
            this.TITLE_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TITLE",
                    siNumCol = 2,
                    lRecSize = 28,
                    lBufSize = 34,
                    pColumn       = TITLE_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TITLE_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Six-column layout with a primary key on TrojanId plus FeeCode. FeeCode is siType 1, and
	/// siType 1 columns in this file follow the same lPrec + 1 sizing as siType 96.
	/// </summary>
	public class TJFEESCH
	{
        public List<stHdrOO4Ocol> TJFEESCH_col { get; set;  }

        public List<stHdrOO4Oindex> TJFEESCH_idx { get; set;  }

        public stHdrOO4Otbl TJFEESCH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TJFEESCH_tab; }

        public TJFEESCH()
		{

            this.TJFEESCH_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// TrojanId's lPrec 7 gives lMaxLen 8. FeeCode's lPrec 5 gives 6, so it spans
					// 10..16 and Amount starts at 18. Category's lPrec 1 yields the smallest slot,
					// 2 bytes at 38..40.
					siColId = 1,
					szName = "TrojanId",
					siType = 96,
					lPrec = 7,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "FeeCode",
					siType = 1,
					lPrec = 5,
					lBegPos = 10,
					lEndPos = 16,
					lMaxLen = 6,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Amount",
					siType = 2,
					lPrec = 10,
					lBegPos = 18,
					lEndPos = 26,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "CovFlag",
					siType = 2,
					lPrec = 5,
					lBegPos = 28,
					lEndPos = 36,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 5,
					szName = "Category",
					siType = 96,
					lPrec = 1,
					lBegPos = 38,
					lEndPos = 40,
					lMaxLen = 2,
                },new stHdrOO4Ocol()
				{
					siColId = 6,
					szName = "Deleted",
					siType = 2,
					lPrec = 5,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8,
                }
            };
  

            this.TJFEESCH_idx = new List<stHdrOO4Oindex>();
            // Same sum-of-slots rule with unequal widths: TrojanId (8 + 2) plus FeeCode (6 + 2)
            // gives lKeyLen 18.
            this.TJFEESCH_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TJFEESCH",
                siIdxId = 1,
                szName = "TJFEESCH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] {1,2}
            });


            // lRecSize 52 is Deleted's lEndPos 50 plus 2, and siNumCol 6 matches the six columns.
            this.TJFEESCH_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TJFEESCH",
                    siNumCol = 6,
                    lRecSize = 52,
                    lBufSize = 66,
                    pColumn       = TJFEESCH_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TJFEESCH_idx  
            
            };

        }
        
    }

	/// <summary>
	/// Four-column layout whose primary key is Type followed by Code.
	/// </summary>
	public class TJFLAG
	{
        public List<stHdrOO4Ocol> TJFLAG_col { get; set;  }

        public List<stHdrOO4Oindex> TJFLAG_idx { get; set;  }

        public stHdrOO4Otbl TJFLAG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return TJFLAG_tab; }

        public TJFLAG()
		{

            this.TJFLAG_col = new List<stHdrOO4Ocol>()
			{
               new stHdrOO4Ocol()
				{
					// Description is siType 1 with lPrec 60, so lMaxLen is 61 and it spans 14..75.
					// Code's lPrec 1 takes only 2 bytes, at 10..12.
					siColId = 1,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },new stHdrOO4Ocol()
				{
					siColId = 2,
					szName = "Code",
					siType = 96,
					lPrec = 1,
					lBegPos = 10,
					lEndPos = 12,
					lMaxLen = 2,
                },new stHdrOO4Ocol()
				{
					siColId = 3,
					szName = "Description",
					siType = 1,
					lPrec = 60,
					lBegPos = 14,
					lEndPos = 75,
					lMaxLen = 61,
                },new stHdrOO4Ocol()
				{
					siColId = 4,
					szName = "Handled",
					siType = 2,
					lPrec = 5,
					lBegPos = 77,
					lEndPos = 85,
					lMaxLen = 8,
                }
            };
  

            this.TJFLAG_idx = new List<stHdrOO4Oindex>();
            // Type (8 + 2) plus Code (2 + 2) gives lKeyLen 14.
            this.TJFLAG_idx.Add(new stHdrOO4Oindex()
            {
				szTableName = "TJFLAG",
                siIdxId = 1,
                szName = "TJFLAG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 14,
                siColIdxId = new short[] {1,2}
            });


            // lRecSize 87 is Handled's lEndPos 85 plus 2. lBufSize 90 is only 3 above it, a
            // smaller margin than in any other table here.
            this.TJFLAG_tab = new stHdrOO4Otbl()
            {
                    szTableName = "TJFLAG",
                    siNumCol = 4,
                    lRecSize = 87,
                    lBufSize = 90,
                    pColumn       = TJFLAG_col , 
                    siNumIdx      = 1   ,  
                    siPrimaryIdx  = 0   ,  
                    pIndex        =  TJFLAG_idx  
            
            };

        }
        
    }


}
