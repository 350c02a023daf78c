/*
 * Holds fixed definitions for seven tables, one class per table. Each class describes its columns,
 * its indexes and a table header, using stHdrOO4Ocol, stHdrOO4Oindex and stHdrOO4Otbl records.
 * Every constructor works in the same order: it fills the column list, then the index list, and
 * only then builds the table record, whose pColumn and pIndex point at those two lists. Callers
 * get the result by creating an instance and calling GetTableDefn. All sizes and counts are
 * literals, so when a column changes, its positions, the later columns' positions, lRecSize, key
 * lengths and counts must be updated by hand.
 */
namespace DbUpgradeUtils.dbCheck708 {
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Table definition for REFHIS, with 37 columns and two indexes. The column and index lists are
    /// public settable properties and are also referenced by REFHIS_tab, so replacing or editing
    /// them after construction affects what the table record describes.
    /// </summary>
    public class REFHIS {
        // column
        public List<stHdrOO4Ocol> REFHIS_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REFHIS_idx { set; get; }

        // table
        public stHdrOO4Otbl REFHIS_tab { set; get; }

        /// <summary>
        /// Returns whatever REFHIS_tab holds at the time of the call, including a value assigned
        /// through the public setter after construction. Nothing is rebuilt here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REFHIS_tab;
        }

        /// <summary>
        /// Column slots follow one layout rule. lEndPos is lBegPos plus lMaxLen, and the next
        /// column starts two bytes after lEndPos. Columns with siType 2 or 12 always take lMaxLen 8
        /// whatever their lPrec, while siType 96 and 1 take lPrec plus one. For example, Name has
        /// lPrec 30, so lMaxLen is 31; it runs from 30 to 61 and Address1 starts at 63. lRecSize is
        /// the last lEndPos plus two: 4573 + 2 = 4575.
        /// </summary>
        public REFHIS() {
            // table column defn (done)
            REFHIS_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 4, szName = "Name", siType = 96, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31}, 
                new stHdrOO4Ocol {siColId = 5, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31}, 
                new stHdrOO4Ocol {siColId = 6, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31}, 
                new stHdrOO4Ocol {siColId = 7, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25}, 
                new stHdrOO4Ocol {siColId = 8, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 9, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16}, 
                new stHdrOO4Ocol {siColId = 10, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5}, 
                new stHdrOO4Ocol {siColId = 11, szName = "Phone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9}, 
                new stHdrOO4Ocol {siColId = 12, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 13, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001}, 
                new stHdrOO4Ocol {siColId = 14, szName = "Clinical1", siType = 96, lPrec = 6, lBegPos = 4213, lEndPos = 4220, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 15, szName = "Clinical2", siType = 96, lPrec = 6, lBegPos = 4222, lEndPos = 4229, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 16, szName = "Clinical3", siType = 96, lPrec = 6, lBegPos = 4231, lEndPos = 4238, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 17, szName = "Clinical4", siType = 96, lPrec = 6, lBegPos = 4240, lEndPos = 4247, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 18, szName = "Clinical5", siType = 96, lPrec = 6, lBegPos = 4249, lEndPos = 4256, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 19, szName = "Office1", siType = 96, lPrec = 6, lBegPos = 4258, lEndPos = 4265, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 20, szName = "Office2", siType = 96, lPrec = 6, lBegPos = 4267, lEndPos = 4274, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 21, szName = "Office3", siType = 96, lPrec = 6, lBegPos = 4276, lEndPos = 4283, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 22, szName = "Office4", siType = 96, lPrec = 6, lBegPos = 4285, lEndPos = 4292, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 23, szName = "Office5", siType = 96, lPrec = 6, lBegPos = 4294, lEndPos = 4301, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 24, szName = "First", siType = 96, lPrec = 15, lBegPos = 4303, lEndPos = 4319, lMaxLen = 16}, 
                new stHdrOO4Ocol {siColId = 25, szName = "Title", siType = 96, lPrec = 15, lBegPos = 4321, lEndPos = 4337, lMaxLen = 16}, 
                new stHdrOO4Ocol {siColId = 26, szName = "Middle", siType = 96, lPrec = 15, lBegPos = 4339, lEndPos = 4355, lMaxLen = 16}, 
                new stHdrOO4Ocol {siColId = 27, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4357, lEndPos = 4373, lMaxLen = 16}, 
                new stHdrOO4Ocol {siColId = 28, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 4375, lEndPos = 4386, lMaxLen = 11}, 
                new stHdrOO4Ocol {siColId = 29, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 30, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 31, szName = "FromTo", siType = 2, lPrec = 5, lBegPos = 4408, lEndPos = 4416, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 32, szName = "ClaimSpecCode", siType = 96, lPrec = 10, lBegPos = 4418, lEndPos = 4429, lMaxLen = 11}, 
                new stHdrOO4Ocol {siColId = 33, szName = "FaxArea", siType = 96, lPrec = 4, lBegPos = 4431, lEndPos = 4436, lMaxLen = 5}, 
                new stHdrOO4Ocol {siColId = 34, szName = "FaxPhone", siType = 96, lPrec = 8, lBegPos = 4438, lEndPos = 4447, lMaxLen = 9}, 
                new stHdrOO4Ocol {siColId = 35, szName = "Email", siType = 1, lPrec = 100, lBegPos = 4449, lEndPos = 4550, lMaxLen = 101}, 
                new stHdrOO4Ocol {siColId = 36, szName = "NPI", siType = 1, lPrec = 10, lBegPos = 4552, lEndPos = 4563, lMaxLen = 11}, 
                new stHdrOO4Ocol {siColId = 37, szName = "IsTIN", siType = 2, lPrec = 5, lBegPos = 4565, lEndPos = 4573, lMaxLen = 8},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen is the sum of lMaxLen plus two over the key columns. Id has lMaxLen 8, so
            // the key length is 10. siColIdxId holds 1-based siColId values, and siFldsInKey
            // matches that array's length.
            idx.Add(new stHdrOO4Oindex {szTableName = "REFHIS", siIdxId = 1, szName = "REFHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            // A non-unique secondary index on the Referral column (siColId 2). Its lKeyLen of 10
            // follows the same lMaxLen plus two rule.
            idx.Add(new stHdrOO4Oindex {szTableName = "REFHIS", siIdxId = 2, szName = "REFHIS_REFERRAL", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}});
            // The index list must be assigned before REFHIS_tab is built below, because pIndex
            // takes this property's value at that point. Building the table first would leave
            // pIndex null.
            REFHIS_idx = idx;

            // table defn
            REFHIS_tab = new stHdrOO4Otbl {
                szTableName = "REFHIS",
                siNumCol = 37,
                lRecSize = 4575,
                lBufSize = 4674,
                pColumn = REFHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REFHIS_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for REGIONAL, with three columns and only a primary index.
    /// </summary>
    public class REGIONAL {
        // column
        public List<stHdrOO4Ocol> REGIONAL_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REGIONAL_idx { set; get; }

        // table
        public stHdrOO4Otbl REGIONAL_tab { set; get; }

        /// <summary>
        /// Returns the stored REGIONAL_tab as it currently stands.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REGIONAL_tab;
        }

        /// <summary>
        /// Description has lPrec 255, so lMaxLen is 256 and the column runs from 20 to 276.
        /// lRecSize is therefore 276 + 2 = 278. lBufSize (286) is a separate literal that does not
        /// come from the column positions.
        /// </summary>
        public REGIONAL() {
            // table column defn (done)
            REGIONAL_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Key", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "Value", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The primary key is the Key column alone, an 8-byte slot plus two, which gives
            // lKeyLen 10.
            idx.Add(new stHdrOO4Oindex {szTableName = "REGIONAL", siIdxId = 1, szName = "REGIONAL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            REGIONAL_idx = idx;

            // table defn
            REGIONAL_tab = new stHdrOO4Otbl {
                szTableName = "REGIONAL",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = REGIONAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REGIONAL_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for RELATION, with a single column that is also its whole primary key.
    /// </summary>
    public class RELATION {
        // column
        public List<stHdrOO4Ocol> RELATION_col { set; get; }

        // index
        public List<stHdrOO4Oindex> RELATION_idx { set; get; }

        // table
        public stHdrOO4Otbl RELATION_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn() {
            return RELATION_tab;
        }

        /// <summary>
        /// The only column has lPrec 15, so lMaxLen is 16 and it ends at 16. lRecSize is 18, and
        /// here lBufSize is also 18, the one table in this group where the two are equal.
        /// </summary>
        public RELATION() {
            // table column defn (done)
            RELATION_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "Relation", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is the column's lMaxLen 16 plus two. Because the key covers the single
            // column, it matches lRecSize.
            idx.Add(new stHdrOO4Oindex {szTableName = "RELATION", siIdxId = 1, szName = "RELATION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] {1}});
            RELATION_idx = idx;

            // table defn
            RELATION_tab = new stHdrOO4Otbl {
                szTableName = "RELATION",
                siNumCol = 1,
                lRecSize = 18,
                lBufSize = 18,
                pColumn = RELATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RELATION_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for REQFLD, with three columns and a primary index on ReqFld.
    /// </summary>
    public class REQFLD {
        // column
        public List<stHdrOO4Ocol> REQFLD_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REQFLD_idx { set; get; }

        // table
        public stHdrOO4Otbl REQFLD_tab { set; get; }

        /// <summary>
        /// Returns the stored REQFLD_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REQFLD_tab;
        }

        /// <summary>
        /// Description (lPrec 50, lMaxLen 51) runs from 10 to 61, and Type starts at 63 and ends at
        /// 71. That gives lRecSize 71 + 2 = 73.
        /// </summary>
        public REQFLD() {
            // table column defn (done)
            REQFLD_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51}, 
                new stHdrOO4Ocol {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The key is the first column only, so lKeyLen is 8 + 2 = 10.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQFLD", siIdxId = 1, szName = "REQFLD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            REQFLD_idx = idx;

            // table defn
            REQFLD_tab = new stHdrOO4Otbl {
                szTableName = "REQFLD",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = REQFLD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLD_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for REQFLDCR, whose primary key spans all four columns in a different order
    /// from the columns themselves.
    /// </summary>
    public class REQFLDCR {
        // column
        public List<stHdrOO4Ocol> REQFLDCR_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REQFLDCR_idx { set; get; }

        // table
        public stHdrOO4Otbl REQFLDCR_tab { set; get; }

        public stHdrOO4Otbl GetTableDefn() {
            return REQFLDCR_tab;
        }

        /// <summary>
        /// Code has lPrec 6, so it takes lMaxLen 7 and runs from 20 to 27. The last column ends at
        /// 37, which gives lRecSize 39.
        /// </summary>
        public REQFLDCR() {
            // table column defn (done)
            REQFLDCR_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "ReqFld", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 3, szName = "Code", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7}, 
                new stHdrOO4Ocol {siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The key columns are listed in the order Type, Practice, Code, ReqFld (siColId 4, 2,
            // 3, 1), not in column order. lKeyLen is (8+2) + (8+2) + (7+2) + (8+2) = 39. It equals
            // lRecSize because every column is part of the key. Reordering siColIdxId does not
            // change lKeyLen.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQFLDCR", siIdxId = 1, szName = "REQFLDCR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 39, siColIdxId = new short[] {4, 2, 3, 1}});
            // A non-unique index on Type alone (siColId 4), the same column that leads the primary
            // key.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQFLDCR", siIdxId = 2, szName = "REQFLDCR_TYPE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {4}});
            // Assigned before the table record so that pIndex picks up both entries. siNumIdx
            // below is the literal 2 and has to match this list's count.
            REQFLDCR_idx = idx;

            // table defn
            REQFLDCR_tab = new stHdrOO4Otbl {
                szTableName = "REQFLDCR",
                siNumCol = 4,
                lRecSize = 39,
                lBufSize = 50,
                pColumn = REQFLDCR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = REQFLDCR_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for REQFLDIT, with three numeric key columns and a description column.
    /// </summary>
    public class REQFLDIT {
        // column
        public List<stHdrOO4Ocol> REQFLDIT_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REQFLDIT_idx { set; get; }

        // table
        public stHdrOO4Otbl REQFLDIT_tab { set; get; }

        /// <summary>
        /// Returns the stored REQFLDIT_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REQFLDIT_tab;
        }

        /// <summary>
        /// Description has lPrec 60, so lMaxLen is 61 and it runs from 30 to 91. lRecSize is 93.
        /// </summary>
        public REQFLDIT() {
            // table column defn (done)
            REQFLDIT_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "DialogId", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 3, szName = "FieldId", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 60, lBegPos = 30, lEndPos = 91, lMaxLen = 61},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // A composite primary key over ParentId, DialogId and FieldId in column order. Each is
            // an 8-byte slot, so lKeyLen is 3 × 10 = 30.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQFLDIT", siIdxId = 1, szName = "REQFLDIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {1, 2, 3}});
            REQFLDIT_idx = idx;

            // table defn
            REQFLDIT_tab = new stHdrOO4Otbl {
                szTableName = "REQFLDIT",
                siNumCol = 4,
                lRecSize = 93,
                lBufSize = 106,
                pColumn = REQFLDIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REQFLDIT_idx,
            }; ;
        }
    }

    /// <summary>
    /// Table definition for REQNOTE. Its primary index is the second entry in the index list, not
    /// the first.
    /// </summary>
    public class REQNOTE {
        // column
        public List<stHdrOO4Ocol> REQNOTE_col { set; get; }

        // index
        public List<stHdrOO4Oindex> REQNOTE_idx { set; get; }

        // table
        public stHdrOO4Otbl REQNOTE_tab { set; get; }

        /// <summary>
        /// Returns the stored REQNOTE_tab. In this table siPrimaryIdx is 1.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() {
            return REQNOTE_tab;
        }

        /// <summary>
        /// Date and DeleteDate have siType 12 and lPrec 1 but still take lMaxLen 8, the same slot
        /// size as the siType 2 columns. Note (lPrec 4000, lMaxLen 4001) runs from 80 to 4081, so
        /// lRecSize is 4083.
        /// </summary>
        public REQNOTE() {
            // table column defn (done)
            REQNOTE_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "ReqNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 2, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 4, szName = "Time", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 5, szName = "User", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 8, szName = "DeleteDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8}, 
                new stHdrOO4Ocol {siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 80, lEndPos = 4081, lMaxLen = 4001},
            };

            //  table index defn (done)
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            // The non-unique Appointment index comes first in the list and carries siIdxId 1.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQNOTE", siIdxId = 1, szName = "REQNOTE_APPOINTMENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}});
            // The primary index is added second. siPrimaryIdx is set to 1 below, which shows that
            // siPrimaryIdx follows the 0-based position in this list rather than siIdxId (2).
            // Every other class here has its primary index at position 0 and siPrimaryIdx 0.
            idx.Add(new stHdrOO4Oindex {szTableName = "REQNOTE", siIdxId = 2, szName = "REQNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            // If the list order above changes, siPrimaryIdx must change with it so that it still
            // points at REQNOTE_PRIMARY.
            REQNOTE_idx = idx;

            // table defn
            REQNOTE_tab = new stHdrOO4Otbl {
                szTableName = "REQNOTE",
                siNumCol = 9,
                lRecSize = 4083,
                lBufSize = 4126,
                pColumn = REQNOTE_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = REQNOTE_idx,
            }; ;
        }
    }
}
