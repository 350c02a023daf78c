/*
 * Holds fixed definitions of seven tables, one class per table, in the shapes declared by
 * dbCheckShared: a column list, an index list and a table record that points at both. Each
 * constructor fills the column list, then the index list, then the table record, whose pColumn and
 * pIndex take the two lists just built. GetTableDefn then returns that record. No state is shared
 * between classes or instances. Byte offsets, record sizes and key lengths are literals that
 * follow one layout rule, so editing a column means recomputing every number after it.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    #region class CANCEL
    /// <summary>
    /// CANCEL has seven columns and a single index, the primary, on its first column.
    /// </summary>
    public class CANCEL
    {
        /// <summary>
        /// These properties have public setters. pColumn and pIndex hold the list objects assigned
        /// in the constructor, so replacing CANCEL_col later leaves the table record on the old
        /// list. Changing items inside the list shows through both.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CANCEL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CANCEL_tab { get; set; }

        /// <summary>
        /// Returns the record the constructor built, or whatever CANCEL_tab was last set to.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }

        /// <summary>
        /// Every new instance builds fresh lists and records, so two CANCEL objects never share
        /// column or index objects.
        /// </summary>
        public CANCEL()
        {
            // Columns sit back to back with a 2-byte gap: each lBegPos is the previous lEndPos
            // plus 2, and lEndPos is lBegPos plus lMaxLen. For siType 96, lMaxLen is lPrec plus 1;
            // siType 2 always takes 8, whether lPrec is 5 or 10. For example, Cancel spans 0 to 7,
            // so Description starts at 7+2=9 and, with lPrec 30, ends at 9+31=40.
            CANCEL_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					// siColId counts from 1 and is the value that the index siColIdxId arrays
					// refer to.
					siColId = 1,
					szName = "Cancel",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "Excused",
					siType = 2,
					lPrec = 5,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "Default",
					siType = 2,
					lPrec = 5,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 6,
					szName = "ChargeCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 72,
					lEndPos = 79,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 7,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 81,
					lEndPos = 89,
					lMaxLen = 8
				}
			};
            // lKeyLen sums lMaxLen plus 2 over the key columns. The key column Cancel has lMaxLen
            // 7, giving 7+2=9.
            CANCEL_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					// szTableName here matches the table record's szTableName.
					szTableName = "CANCEL" ,
					siIdxId = 1,
					szName = "CANCEL_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9 ,
					siColIdxId = new Int16[]{ 1 }
				}
			};
            // This step must come after the two lists are built, because pColumn and pIndex read
            // them; before that they are null. siNumCol and siNumIdx repeat the list counts, 7 and
            // 1. lRecSize is the last lEndPos plus 2 (89+2=91). siPrimaryIdx is the 0-based
            // position of the primary entry in pIndex.
            CANCEL_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CANCEL",
                siNumCol = 7,
                lRecSize = 91,
                lBufSize = 114,
                pColumn = CANCEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CANCEL_idx
            };
        }
    }
    #endregion class
    #region class CAPFWARN
    /// <summary>
    /// CAPFWARN has nine columns and three indexes; the primary is the second index in the list.
    /// </summary>
    public class CAPFWARN
    {
        /// <summary>
        /// As in every class here, the table record keeps the list objects that these properties
        /// hold at construction time.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAPFWARN_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAPFWARN_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        public CAPFWARN()
        {
            // WarnMessage is the only siType 1 column in this table. Like siType 96, its lMaxLen
            // is lPrec plus 1 (255 gives 256), so it runs from 60 to 316 and pushes CreateAudit to
            // 318.
            CAPFWARN_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CApFWarn",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "CApReq",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "Id",
					siType = 2,
					lPrec = 10,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "Treatment",
					siType = 2,
					lPrec = 5,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 6,
					szName = "WarnId",
					siType = 2,
					lPrec = 5,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 7,
					szName = "WarnMessage",
					siType = 1,
					lPrec = 255,
					lBegPos = 60,
					lEndPos = 316,
					lMaxLen = 256
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 8,
					szName = "CreateAudit",
					siType = 2,
					lPrec = 10,
					lBegPos = 318,
					lEndPos = 326,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 9,
					szName = "State",
					siType = 2,
					lPrec = 5,
					lBegPos = 328,
					lEndPos = 336,
					lMaxLen = 8
				}
			};
            // siIdxId runs 1, 2, 3, matching list position plus 1, and the entries are in name
            // order. CAPFWARN_TYPEID keys on columns 3, 4 and 5 (Type, Id, Treatment). Each is
            // siType 2, adding 8+2=10, so lKeyLen is 30 and siFldsInKey is 3, the length of
            // siColIdxId.
            CAPFWARN_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					// This non-unique index is on column 2, CApReq, which shares its name with
					// CAPREQ's key column. Nothing in this code links the two tables.
					szTableName = "CAPFWARN" ,
					siIdxId = 1,
					szName = "CAPFWARN_CAPREQ",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 2 }
				},

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPFWARN" ,
					siIdxId = 2,
					szName = "CAPFWARN_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 1 }
				},

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPFWARN" ,
					siIdxId = 3,
					szName = "CAPFWARN_TYPEID",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 3,
					lKeyLen = 30 ,
					siColIdxId = new Int16[]{ 3,4,5 }
				}
			};
            // siPrimaryIdx is 1 because CAPFWARN_PRIMARY sits second in pIndex, so reordering the
            // index list means updating this value. lRecSize is 336+2=338.
            CAPFWARN_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CAPFWARN",
                siNumCol = 9,
                lRecSize = 338,
                lBufSize = 378,
                pColumn = CAPFWARN_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CAPFWARN_idx
            };
        }
    }
    #endregion class
    #region class CAPREQ
    /// <summary>
    /// CAPREQ has ten columns and one index, the primary on CApReq.
    /// </summary>
    public class CAPREQ
    {
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAPREQ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }

        public CAPREQ()
        {
            // Producer is the only siType 96 column. Its lPrec of 10 gives lMaxLen 11 instead of
            // the 8 taken by siType 2, so it ends at 41 and EntryAudit starts at 41+2=43.
            CAPREQ_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CApReq",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "ReqType",
					siType = 2,
					lPrec = 5,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "User",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "Producer",
					siType = 96,
					lPrec = 10,
					lBegPos = 30,
					lEndPos = 41,
					lMaxLen = 11
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "EntryAudit",
					siType = 2,
					lPrec = 10,
					lBegPos = 43,
					lEndPos = 51,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 6,
					szName = "Patient",
					siType = 2,
					lPrec = 10,
					lBegPos = 53,
					lEndPos = 61,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 7,
					szName = "Clinic",
					siType = 2,
					lPrec = 10,
					lBegPos = 63,
					lEndPos = 71,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 8,
					szName = "Chair",
					siType = 2,
					lPrec = 10,
					lBegPos = 73,
					lEndPos = 81,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 9,
					szName = "State",
					siType = 2,
					lPrec = 5,
					lBegPos = 83,
					lEndPos = 91,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 10,
					szName = "UpdateAudit",
					siType = 2,
					lPrec = 10,
					lBegPos = 93,
					lEndPos = 101,
					lMaxLen = 8
				}
			};
            // The key column CApReq is siType 2, so lKeyLen is 8+2=10.
            CAPREQ_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQ" ,
					siIdxId = 1,
					szName = "CAPREQ_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 1 }
				}
			};
            // lRecSize is UpdateAudit's lEndPos of 101 plus 2, which is 103. siNumCol must stay
            // equal to the ten entries in CAPREQ_col.
            CAPREQ_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CAPREQ",
                siNumCol = 10,
                lRecSize = 103,
                lBufSize = 154,
                pColumn = CAPREQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAPREQ_idx
            };
        }
    }
    #endregion class
    #region class CAPREQBI
    /// <summary>
    /// CAPREQBI has eleven columns and two indexes, laid out by the same rules as the other
    /// classes.
    /// </summary>
    public class CAPREQBI
    {
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQBI_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQBI_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAPREQBI_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQBI_tab;
        }

        public CAPREQBI()
        {
            // siType 2 and 96 columns are mixed here. Location (lPrec 6) takes 7 bytes, BillingId
            // (10) takes 11 and Discipline (15) takes 16, so the last column ends at 102+16=118.
            CAPREQBI_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CApReqBi",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "CApReq",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "Clinic",
					siType = 2,
					lPrec = 10,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "Practice",
					siType = 2,
					lPrec = 5,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "Location",
					siType = 96,
					lPrec = 6,
					lBegPos = 40,
					lEndPos = 47,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 6,
					szName = "BillingId",
					siType = 96,
					lPrec = 10,
					lBegPos = 49,
					lEndPos = 60,
					lMaxLen = 11
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 7,
					szName = "IsMedical",
					siType = 2,
					lPrec = 5,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 8,
					szName = "PolicyId1",
					siType = 2,
					lPrec = 10,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 9,
					szName = "PolicyId2",
					siType = 2,
					lPrec = 10,
					lBegPos = 82,
					lEndPos = 90,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 10,
					szName = "PolicyId3",
					siType = 2,
					lPrec = 10,
					lBegPos = 92,
					lEndPos = 100,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 11,
					szName = "Discipline",
					siType = 96,
					lPrec = 15,
					lBegPos = 102,
					lEndPos = 118,
					lMaxLen = 16
				}
			};
            // There are two indexes, in this order: a non-unique one on CApReq (column 2), then
            // the primary on CApReqBi (column 1). Each is siType 2 with lKeyLen 10.
            CAPREQBI_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQBI" ,
					siIdxId = 1,
					szName = "CAPREQBI_CAPREQ",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 2 }
				},

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQBI" ,
					siIdxId = 2,
					szName = "CAPREQBI_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 1 }
				}
			};
            // siPrimaryIdx 1 points at the second entry, CAPREQBI_PRIMARY. lRecSize is 118+2=120.
            CAPREQBI_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CAPREQBI",
                siNumCol = 11,
                lRecSize = 120,
                lBufSize = 166,
                pColumn = CAPREQBI_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CAPREQBI_idx
            };
        }
    }
    #endregion class
    #region class CAPREQIT
    /// <summary>
    /// CAPREQIT has six columns, all of siType 2, and three indexes.
    /// </summary>
    public class CAPREQIT
    {
        public List<dbCheckShared.stHdrOO4Ocol> CAPREQIT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAPREQIT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAPREQIT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }

        public CAPREQIT()
        {
            // Because every column is siType 2, each takes an 8-byte slot plus a 2-byte gap. The
            // columns start at 0, 10, 20, 30, 40 and 50, and the last ends at 58.
            CAPREQIT_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CApReqIt",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "CApReq",
					siType = 2,
					lPrec = 10,
					lBegPos = 10,
					lEndPos = 18,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 20,
					lEndPos = 28,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "Id",
					siType = 2,
					lPrec = 10,
					lBegPos = 30,
					lEndPos = 38,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "Status",
					siType = 2,
					lPrec = 5,
					lBegPos = 40,
					lEndPos = 48,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 6,
					szName = "UpdateAudit",
					siType = 2,
					lPrec = 10,
					lBegPos = 50,
					lEndPos = 58,
					lMaxLen = 8
				}
			};
            // CAPREQIT_TYPEID keys on Type and Id, columns 3 and 4, so siFldsInKey is 2 and
            // lKeyLen is 2 × 10 = 20. As in CAPFWARN, the primary entry is second.
            CAPREQIT_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQIT" ,
					siIdxId = 1,
					szName = "CAPREQIT_CAPREQ",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 2 }
				},

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQIT" ,
					siIdxId = 2,
					szName = "CAPREQIT_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 10 ,
					siColIdxId = new Int16[]{ 1 }
				},

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAPREQIT" ,
					siIdxId = 3,
					szName = "CAPREQIT_TYPEID",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 2,
					lKeyLen = 20 ,
					siColIdxId = new Int16[]{ 3,4 }
				}
			};
            // lRecSize is 58+2=60, which equals 6 columns × 10 bytes each. siPrimaryIdx 1 selects
            // CAPREQIT_PRIMARY.
            CAPREQIT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CAPREQIT",
                siNumCol = 6,
                lRecSize = 60,
                lBufSize = 90,
                pColumn = CAPREQIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = CAPREQIT_idx
            };
        }
    }
    #endregion class
    #region class CARADJ
    /// <summary>
    /// CARADJ has five columns and a single primary index made of three columns.
    /// </summary>
    public class CARADJ
    {
        public List<dbCheckShared.stHdrOO4Ocol> CARADJ_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CARADJ_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CARADJ_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }

        public CARADJ()
        {
            // PayeeIdCode, with lPrec 15, takes lMaxLen 16 and runs from 18 to 34. The four siType
            // 96 columns each follow the lPrec plus 1 rule.
            CARADJ_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CAReason",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "Company",
					siType = 96,
					lPrec = 6,
					lBegPos = 9,
					lEndPos = 16,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "PayeeIdCode",
					siType = 96,
					lPrec = 15,
					lBegPos = 18,
					lEndPos = 34,
					lMaxLen = 16
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "AdjType",
					siType = 2,
					lPrec = 5,
					lBegPos = 36,
					lEndPos = 44,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "AdjCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 46,
					lEndPos = 53,
					lMaxLen = 7
				}
			};
            // This is the only composite primary key in these tables: CAReason, Company and
            // PayeeIdCode. Their lMaxLen values of 7, 7 and 16 each gain 2, so lKeyLen is
            // 9+9+18=36, and siColIdxId lists siColId values 1, 2 and 3.
            CARADJ_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CARADJ" ,
					siIdxId = 1,
					szName = "CARADJ_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 3,
					lKeyLen = 36 ,
					siColIdxId = new Int16[]{ 1,2,3 }
				}
			};
            // lRecSize 55 is AdjCode's lEndPos of 53 plus 2. With one index, siPrimaryIdx is 0.
            CARADJ_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CARADJ",
                siNumCol = 5,
                lRecSize = 55,
                lBufSize = 70,
                pColumn = CARADJ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CARADJ_idx
            };
        }
    }
    #endregion class
    #region class CAREASON
    /// <summary>
    /// CAREASON has five columns and one primary index on its first column.
    /// </summary>
    public class CAREASON
    {
        public List<dbCheckShared.stHdrOO4Ocol> CAREASON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CAREASON_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CAREASON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }

        public CAREASON()
        {
            // Description is siType 1 with lPrec 200, so its lMaxLen is 201 and it fills 9 to 210.
            // The CAReason column here has the same name, siType and width as CARADJ's first
            // column.
            CAREASON_col = new List<dbCheckShared.stHdrOO4Ocol>{
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 1,
					szName = "CAReason",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 2,
					szName = "Description",
					siType = 1,
					lPrec = 200,
					lBegPos = 9,
					lEndPos = 210,
					lMaxLen = 201
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 3,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 212,
					lEndPos = 220,
					lMaxLen = 8
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 4,
					szName = "GroupCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 222,
					lEndPos = 229,
					lMaxLen = 7
				},
				new dbCheckShared.stHdrOO4Ocol() {
					siColId = 5,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 231,
					lEndPos = 239,
					lMaxLen = 8
				}
			};
            // The key has the same shape as CANCEL's: a 7-byte first column gives lKeyLen 9.
            CAREASON_idx = new List<dbCheckShared.stHdrOO4Oindex>{

				new dbCheckShared.stHdrOO4Oindex() {
					szTableName = "CAREASON" ,
					siIdxId = 1,
					szName = "CAREASON_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9 ,
					siColIdxId = new Int16[]{ 1 }
				}
			};
            // lRecSize is Inactive's lEndPos of 239 plus 2, which is 241. siNumCol 5 and siNumIdx
            // 1 repeat the list counts.
            CAREASON_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CAREASON",
                siNumCol = 5,
                lRecSize = 241,
                lBufSize = 250,
                pColumn = CAREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CAREASON_idx
            };
        }
    }
    #endregion class
}
