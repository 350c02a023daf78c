/*
 * Builds the FITEM table description: thirty-seven column descriptors, five index descriptors and
 * a table descriptor that carries both lists, all filled in by the constructor and returned by
 * GetTableDefn. The columns form one contiguous layout in which each column starts two bytes past
 * the previous lEndPos, so the wide text columns (Text at 256 bytes, Instructions at 4001) push
 * every later position forward. Indexes name their columns by siColId, and their key lengths are
 * sums over those columns' widths. Inserting, removing or resizing a column therefore means
 * updating the later positions, any siColIdxId that refers to a moved siColId, the key lengths,
 * siNumCol and lRecSize together.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Holds the definition in three public properties; everything is assigned in the constructor
    /// and nothing is computed when it is read.
    /// </summary>
    public class FITEM
    {
        /// <summary>
        /// Thirty-seven entries in siColId order, 1 to 37, so siColId is list position plus one;
        /// index keys rely on these numbers, for example 22 for Code and 5 for FItem.
        /// </summary>
        public List<stHdrOO4Ocol> FITEM_col { get; set; }
        /// <summary>
        /// Five entries whose siIdxId runs 1 to 5 in list order; FITEM_PRIMARY is the fourth.
        /// </summary>
        public List<stHdrOO4Oindex> FITEM_idx { get; set; }
        public stHdrOO4Otbl FITEM_tab { get; set; }

        /// <summary>
        /// Returns the current FITEM_tab, which a caller could have replaced through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return FITEM_tab;
        }

        /// <summary>
        /// Columns and indexes are built before the table descriptor because it takes both lists;
        /// reversing the order would leave pColumn and pIndex null.
        /// </summary>
        public FITEM()
        {
            // Worked layout: FormCode occupies 0–7, Page 9–17 and Row 19–27. Text occupies 59–315
            // (lMaxLen 256), so AnsType begins at 317. Instructions occupies 590–4591 (lMaxLen
            // 4001), so SubLevel begins at 4593. lMaxLen always equals lEndPos minus lBegPos.
            FITEM_col = new List<stHdrOO4Ocol>() { 
                
                // FormCode, C-string pointer type
                new stHdrOO4Ocol() {                    
                    // For the siType 0x60 and siType 1 entries, lMaxLen is lPrec plus one (6 → 7,
                    // 255 → 256, 10 → 11, 50 → 51, 4000 → 4001). The 8-byte entries keep lMaxLen 8
                    // whether lPrec is 10, 5 or 1.
                    siColId = 1,
                    szName = "FormCode",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                
                // Page, Unsigned long
                new stHdrOO4Ocol() {                  
                    siColId = 2,
                    szName = "Page",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                // Row, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 3,
                    szName = "Row",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 19,
                    lEndPos = 27,
                    lMaxLen = 8
                }
						,

                // FormId, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 4,
                    szName = "FormId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 29,
                    lEndPos = 37,
                    lMaxLen = 8
                },

                // FItem, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 5,
                    szName = "FItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 39,
                    lEndPos = 47,
                    lMaxLen = 8
                },

                // Type, Unsigned long
                new stHdrOO4Ocol() {                 
                    siColId = 6,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 49,
                    lEndPos = 57,
                    lMaxLen = 8
                },
						
                // Text, char
                new stHdrOO4Ocol() {
					siColId = 7,
                    szName = "Text",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 59,
                    lEndPos = 315,
                    lMaxLen = 256
                },

				// AnsType, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 8,
                    szName = "AnsType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 317,
                    lEndPos = 325,
                    lMaxLen = 8
                },

				// AnsList, C-string pointer type
                new stHdrOO4Ocol() {
					siColId = 9,
                    szName = "AnsList",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 327,
                    lEndPos = 334,
                    lMaxLen = 7
                },

				// PageComment, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 10,
                    szName = "PageComment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 336,
                    lEndPos = 344,
                    lMaxLen = 8
                },

				// Date, Date
                new stHdrOO4Ocol() {
					siColId = 11,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 346,
                    lEndPos = 354,
                    lMaxLen = 8
                },

				// Deleted, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 12,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 356,
                    lEndPos = 364,
                    lMaxLen = 8
                },

				// DeletionDate, Date
                new stHdrOO4Ocol() {
					siColId = 13,
                    szName = "DeletionDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 366,
                    lEndPos = 374,
                    lMaxLen = 8
                },

				// CanChange, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 14,
                    szName = "CanChange",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 376,
                    lEndPos = 384,
                    lMaxLen = 8
                },

				// ASAPage, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 15,
                    szName = "ASAPage",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 386,
                    lEndPos = 394,
                    lMaxLen = 8
                },

				// ASAScore, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 16,
                    szName = "ASAScore",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 396,
                    lEndPos = 404,
                    lMaxLen = 8
                },

				// NeedPtSig, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 17,
                    szName = "NeedPtSig",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 406,
                    lEndPos = 414,
                    lMaxLen = 8
                },

				// Time, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 18,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 416,
                    lEndPos = 424,
                    lMaxLen = 8
                },

				// DeletionTime, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 19,
                    szName = "DeletionTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 426,
                    lEndPos = 434,
                    lMaxLen = 8
                },

				// OrgFItem, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 20,
                    szName = "OrgFItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 436,
                    lEndPos = 444,
                    lMaxLen = 8
                },

				// EPRImg, C-string pointer type
                new stHdrOO4Ocol() {
					siColId = 21,
                    szName = "EPRImg",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 446,
                    lEndPos = 453,
                    lMaxLen = 7
                },

				// Code, char
                new stHdrOO4Ocol() {
					siColId = 22,
                    szName = "Code",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 455,
                    lEndPos = 466,
                    lMaxLen = 11
                },

				// Function Name, char
                new stHdrOO4Ocol() {
					siColId = 23,
                    szName = "FunctionName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 468,
                    lEndPos = 519,
                    lMaxLen = 51
                },

				// IsHealth, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 24,
                    szName = "IsHealth",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 521,
                    lEndPos = 529,
                    lMaxLen = 8
                },

				// HasChildQuestions, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 25,
                    szName = "HasChildQuestions",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 531,
                    lEndPos = 539,
                    lMaxLen = 8
                },

				// ParentFItem, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 26,
                    szName = "ParentFItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 541,
                    lEndPos = 549,
                    lMaxLen = 8
                },

				// NeedOtherSigs, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 27,
                    szName = "NeedOtherSigs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 551,
                    lEndPos = 559,
                    lMaxLen = 8
                },

				// ColSize, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 28,
                    szName = "ColSize",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 561,
                    lEndPos = 569,
                    lMaxLen = 8
                },

				// FIScheme, C-string pointer type
                new stHdrOO4Ocol() {
					siColId = 29,
                    szName = "FIScheme",
                    siType = 0x60,
                    lPrec = 6,
                    lBegPos = 571,
                    lEndPos = 578,
                    lMaxLen = 7
                },
				// IForm, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 30,
                    szName = "iForm",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 580,
                    lEndPos = 588,
                    lMaxLen = 8
                },
				// Instructions, char
                new stHdrOO4Ocol() {
					siColId = 31,
                    szName = "Instructions",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 590,
                    lEndPos = 4591,
                    lMaxLen = 4001
                },
				// SubLevel, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 32,
                    szName = "SubLevel",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4593,
                    lEndPos = 4601,
                    lMaxLen = 8
                },
				// EntryDateTime, DateTime
                new stHdrOO4Ocol() {
					siColId = 33,
                    szName = "EntryDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4603,
                    lEndPos = 4611,
                    lMaxLen = 8
                },
				// DeletionDateTime, DateTime
                new stHdrOO4Ocol() {
					siColId = 34,
                    szName = "DeletionDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 4613,
                    lEndPos = 4621,
                    lMaxLen = 8
                },
				// LimitChildAnswers, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 35,
                    szName = "LimitChildAnswers",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4623,
                    lEndPos = 4631,
                    lMaxLen = 8
                },

				// AllowDontKnow, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 36,
                    szName = "AllowDontKnow",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4633,
                    lEndPos = 4641,
                    lMaxLen = 8
                },

				// SubQAnswer, Unsigned long
                new stHdrOO4Ocol() {
					siColId = 37,
                    szName = "SubQAnswer",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4643,
                    lEndPos = 4651,
                    lMaxLen = 8
                }
            };

            // lKeyLen is the sum of lMaxLen plus 2 over the key columns. FITEM_CODE is Code (11 +
            // 2) plus Deleted (8 + 2), which gives 23. FITEM_HISTORY is five 8-byte columns, which
            // gives 50. FITEM_ROWKEY is FormCode (9) plus Page, Row and Type (10 each), which
            // gives 39.
            FITEM_idx = new List<stHdrOO4Oindex>()
            {
                // Code/Deleted
                new stHdrOO4Oindex()
                {
                    // siColIdxId holds siColId values, not list positions, and siFldsInKey must
                    // equal its length: here 2 for columns 22 and 12.
                    szTableName = "FITEM",
                    siIdxId = 1,
                    szName = "FITEM_CODE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 22, 12 }
                },
                // FItem/OrgFItem/DeletionDate/DeletionTime/Date
                new stHdrOO4Oindex()
                {
                    szTableName = "FITEM",
                    siIdxId = 2,
                    szName = "FITEM_HISTORY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 5,
                    lKeyLen = 50,
                    siColIdxId = new short[] { 5, 20, 13, 19, 11 }
                },
                // ParentFItem
                new stHdrOO4Oindex()
                {
                    szTableName = "FITEM",
                    siIdxId = 3,
                    szName = "FITEM_PARENTFITEM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 26 }
                },
                // FItem
                new stHdrOO4Oindex()
                {
                    szTableName = "FITEM",
                    siIdxId = 4,
                    szName = "FITEM_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 5 }
                },
                // FormCode/Page/Row/Type
                new stHdrOO4Oindex()
                {
                    szTableName = "FITEM",
                    siIdxId = 5,
                    szName = "FITEM_ROWKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 39,
                    siColIdxId = new short[] { 1, 2, 3, 6 }
                },

            };

            // siNumCol 37 and siNumIdx 5 match the list counts. lRecSize 4653 is the last lEndPos,
            // 4651, plus 2. siPrimaryIdx 3 is the zero-based position of FITEM_PRIMARY (siIdxId
            // 4). lBufSize 4826 is set directly and not calculated from the columns.
            FITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "FITEM",
                siNumCol = 37,          // number of columns
                lRecSize = 4653,         // total length of all column values.  Used when add record.
                lBufSize = 4826,         // used for NEW buffer, total length
                pColumn = FITEM_col,
                siNumIdx = 5,          // number of indexes
                siPrimaryIdx = 3,
                pIndex = FITEM_idx
            };

        }
    }
}
