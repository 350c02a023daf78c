/*
 * Holds the record layouts of seven tables as in-memory data, one class per table. Each
 * constructor fills a column list, then an index list, then a table header built from both, and
 * GetTableDefn returns that header. Nothing here reads or writes a database, so creating an
 * instance and calling GetTableDefn is the whole call sequence. Columns sit at fixed byte ranges
 * with a two-byte gap after each, and a header's lRecSize is the last column's lEndPos plus two.
 * Header counts and sizes are literals, not computed from the lists, so any change to a list has
 * to be matched by hand.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Table description for ISETTINGGRP: three siType 2 columns followed by one siType 1 column,
    /// with a single primary index on the first column.
    /// </summary>
    public class ISETTINGGRP
    {
        /// <summary>
        /// Column entries in siColId order; in every list in this file each entry's lBegPos equals
        /// the previous entry's lEndPos plus 2.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        /// <summary>
        /// Index entries; this table has exactly one, and it is the primary key.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        /// <summary>
        /// Header assigned last in the constructor from the two lists above; this is the value
        /// GetTableDefn returns.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl ISETTINGGRP_tab { get; set; }

        /// <summary>
        /// Returns whatever ISETTINGGRP_tab holds at call time. The property has a public setter,
        /// so a replacement assigned by a caller is what comes back. Replacing ISETTINGGRP_col
        /// after construction does not change the pColumn value the header was given.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }

        /// <summary>
        /// Builds the columns, then the indexes, then the header. The header must come last because
        /// it reads ISETTINGGRP_col and ISETTINGGRP_idx, which are still null until they are
        /// assigned here.
        /// </summary>
        public ISETTINGGRP()
        {
            // Worked layout: iSettingGrp spans 0–8, ParentId 10–18, Priority 20–28, and Name
            // starts at 30. A siType 1 column gets lMaxLen = lPrec + 1, so Name's 255 gives 256
            // and it ends at 30 + 256 = 286.
            ISETTINGGRP_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // Every siType 2 column in this file uses lMaxLen 8 whatever its lPrec (5
                    // here, 10 in other tables), so lEndPos = lBegPos + 8.
                    siColId = 1,
                    szName = "iSettingGrp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "ParentId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Name",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 30,
                    lEndPos = 286,
                    lMaxLen = 256
                }
            };

            // siColIdxId {1} names the key column by its siColId. lKeyLen 10 is that column's
            // lMaxLen 8 plus the 2-byte gap. Every index here with a nonzero lKeyLen follows this
            // sum.
            ISETTINGGRP_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    // szTableName repeats the header's szTableName as a separate literal, so a
                    // rename has to change both strings.
                    szTableName = "ISETTINGGRP",
                    siIdxId = 1,
                    szName = "ISETTINGGRP_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 288 is Name's lEndPos 286 plus 2. siNumCol 4 and siNumIdx 1 are the list
            // counts written out, and siPrimaryIdx 0 is the primary index's position in
            // ISETTINGGRP_idx. lBufSize is its own literal, larger than lRecSize in every table
            // here, with no formula for it in this code.
            ISETTINGGRP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISETTINGGRP",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 302,
                pColumn = ISETTINGGRP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGGRP_idx
            };
        }

    }

    /// <summary>
    /// Table description for ISETTINGOVR: two siType 2 columns and two siType 1 columns. One of the
    /// siType 1 columns has lPrec 4000, which gives this table the widest record in this file.
    /// </summary>
    public class ISETTINGOVR
    {
        /// <summary>
        /// Same three-part shape as ISETTINGGRP: a column list, an index list and a header that is
        /// given both.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        /// <summary>
        /// Header exposed through GetTableDefn; its pColumn and pIndex are set from the two lists
        /// above.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl ISETTINGOVR_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever a caller has since assigned to
        /// ISETTINGOVR_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }

        /// <summary>
        /// The column and index lists are assigned before the header, because the header
        /// initializer reads them as pColumn and pIndex.
        /// </summary>
        public ISETTINGOVR()
        {
            // Offsets traced: iSettingOvr 0–8, Key 10–266 (lPrec 255, so lMaxLen 256), Order
            // 268–276, and Value 278–4279 (lPrec 4000, so lMaxLen 4001).
            ISETTINGOVR_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // Column referenced by the primary index below. Its lEndPos 8 puts the next
                    // column at 10.
                    siColId = 1,
                    szName = "iSettingOvr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 278,
                    lEndPos = 4279,
                    lMaxLen = 4001
                }
            };

            // One unique primary index over siColId 1; lKeyLen 10 is lMaxLen 8 plus 2.
            ISETTINGOVR_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    // Must match the header's szTableName literal below.
                    szTableName = "ISETTINGOVR",
                    siIdxId = 1,
                    szName = "ISETTINGOVR_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 4281 = Value's lEndPos 4279 + 2. lBufSize 4286 sits only 5 above it,
            // against 14 for ISETTINGGRP, so the margin between the two sizes cannot be recomputed
            // by adding a constant.
            ISETTINGOVR_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            };
        }

    }

    /// <summary>
    /// Table description for ISOMAP: two short siType 96 columns, giving the smallest record in
    /// this file.
    /// </summary>
    public class ISOMAP
    {
        /// <summary>
        /// Column list holding only ISO639_2B and ISO639_1.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ISOMAP_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor, unless a caller has replaced ISOMAP_tab
        /// since.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }

        /// <summary>
        /// Same build order as the other classes: columns, then the index, then the header that
        /// reads both.
        /// </summary>
        public ISOMAP()
        {
            // siType 96 columns follow the same lMaxLen = lPrec + 1 rule as siType 1. ISO639_2B
            // has lPrec 3, so it spans 0–4, and ISO639_1 has lPrec 2, so it spans 6–9.
            ISOMAP_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 1,
                    szName = "ISO639_2B",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 0,
                    lEndPos = 4,
                    lMaxLen = 4
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "ISO639_1",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 6,
                    lEndPos = 9,
                    lMaxLen = 3
                }
            };

            // Primary index over ISO639_2B alone. lKeyLen 6 is its lMaxLen 4 plus 2, which shows
            // that key length follows the key column's width rather than a fixed 10.
            ISOMAP_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "ISOMAP",
                    siIdxId = 1,
                    szName = "ISOMAP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 6,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 11 = ISO639_1's lEndPos 9 + 2, and lBufSize 14 leaves a margin of 3.
            // siNumCol 2 matches the two column entries.
            ISOMAP_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISOMAP",
                siNumCol = 2,
                lRecSize = 11,
                lBufSize = 14,
                pColumn = ISOMAP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISOMAP_idx
            };
        }

    }

    /// <summary>
    /// Table description for ISTICKYNOTE: five siType 2 columns, so every column is 8 bytes and the
    /// offsets step by 10.
    /// </summary>
    public class ISTICKYNOTE
    {
        /// <summary>
        /// Five column entries; siNumCol in the header repeats this count.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }

        /// <summary>
        /// Returns the current ISTICKYNOTE_tab value.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }

        /// <summary>
        /// Lists first, header last, so that pColumn and pIndex receive the built lists rather than
        /// null.
        /// </summary>
        public ISTICKYNOTE()
        {
            // Offsets run 0, 10, 20, 30 and 40, with each column ending 8 bytes later. lPrec is 10
            // for four columns and 5 for Type, which does not change lMaxLen.
            ISTICKYNOTE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // Auto is the column that the primary index's siColIdxId {1} refers to.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "AP_NOTE_AutoDec",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "SecondaryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };

            // Only Auto is indexed; Patient, AP_NOTE_AutoDec, Type and SecondaryId have no entry
            // in this list.
            ISTICKYNOTE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "ISTICKYNOTE",
                    siIdxId = 1,
                    szName = "ISTICKYNOTE_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 50 = SecondaryId's lEndPos 48 + 2, covering five 10-byte slots. lBufSize 74
            // is 24 above it.
            ISTICKYNOTE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "ISTICKYNOTE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = ISTICKYNOTE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISTICKYNOTE_idx
            };
        }

    }

    /// <summary>
    /// Table description for IUSER: 23 columns and the only table here with more than one index,
    /// which is why its siPrimaryIdx is not 0.
    /// </summary>
    public class IUSER
    {
        /// <summary>
        /// siColId values run 1 to 23 without gaps; the index entries below refer to these numbers.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> IUSER_col { get; set; }
        /// <summary>
        /// Four index entries; their order fixes the meaning of siPrimaryIdx in the header.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> IUSER_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl IUSER_tab { get; set; }

        /// <summary>
        /// Returns the header assigned in the constructor, or a later replacement of IUSER_tab.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }

        /// <summary>
        /// Builds 23 columns, four indexes, and then the header that takes both lists.
        /// </summary>
        public IUSER()
        {
            // Mixes three siType values. Type 2 takes 8 bytes. Type 1 takes lPrec + 1 bytes, for
            // example UserName's 100 gives 101, spanning 30–131. Type 12 has lPrec 1 but lMaxLen
            // 8, as FailedPWAttemptDate does at 973–981.
            IUSER_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // iUser is the column that IUSER_PRIMARY keys on.
                    siColId = 1,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "UserName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 30,
                    lEndPos = 131,
                    lMaxLen = 101
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Password",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 133,
                    lEndPos = 389,
                    lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "IsTemp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 391,
                    lEndPos = 399,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 7,
                    szName = "IsAgreed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 401,
                    lEndPos = 409,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 8,
                    szName = "IsLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 411,
                    lEndPos = 419,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 421,
                    lEndPos = 429,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 431,
                    lEndPos = 439,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 11,
                    szName = "PasswordQuestion1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 441,
                    lEndPos = 449,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 12,
                    szName = "PasswordAnswer1",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 451,
                    lEndPos = 613,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 13,
                    szName = "PasswordQuestion2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 615,
                    lEndPos = 623,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 14,
                    szName = "PasswordAnswer2",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 625,
                    lEndPos = 787,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 15,
                    szName = "PasswordQuestion3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 789,
                    lEndPos = 797,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 16,
                    szName = "PasswordAnswer3",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 799,
                    lEndPos = 961,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 17,
                    szName = "FailedPWAttemptCount",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 963,
                    lEndPos = 971,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 18,
                    szName = "FailedPWAttemptDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 973,
                    lEndPos = 981,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 19,
                    szName = "FailedPWAttemptTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 983,
                    lEndPos = 991,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 20,
                    szName = "PwdLastChanged",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 993,
                    lEndPos = 1001,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 21,
                    szName = "MsgAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1003,
                    lEndPos = 1011,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 22,
                    szName = "LastAccessDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1013,
                    lEndPos = 1021,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 23,
                    szName = "IsNoAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1023,
                    lEndPos = 1031,
                    lMaxLen = 8
                }
            };

            // siIdxId runs 1 to 4. IUSER_AUDIT keys on siColId 9 (Audit) and IUSER_PRIMARY on 1
            // (iUser). IUSER_TYPEID keys on 2 and 3 (Type, Id), with siFldsInKey 2 and lKeyLen 20,
            // two columns of 8 + 2 each.
            IUSER_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    // siPrimary and siUnique are set independently: this entry is unique but not
                    // primary, and IUSER_AUDIT is neither.
                    szTableName = "IUSER",
                    siIdxId = 1,
                    szName = "IUSERS_USERNAME",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 0,
                    siColIdxId = new short[1]
                },
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "IUSER",
                    siIdxId = 2,
                    szName = "IUSER_AUDIT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 9 }
                },
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "IUSER",
                    siIdxId = 3,
                    szName = "IUSER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "IUSER",
                    siIdxId = 4,
                    szName = "IUSER_TYPEID",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                }
            };

            // siPrimaryIdx 2 is the 0-based position of IUSER_PRIMARY in IUSER_idx (the third
            // entry, siIdxId 3), so reordering the list means changing it. lRecSize 1033 =
            // IsNoAccess's lEndPos 1031 + 2.
            IUSER_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSER",
                siNumCol = 23,
                lRecSize = 1033,
                lBufSize = 1122,
                pColumn = IUSER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = IUSER_idx
            };
        }

    }

    /// <summary>
    /// Table description for IUSERH: the IUSER columns in the same order, preceded by an extra
    /// iUserH column, with only a primary index.
    /// </summary>
    public class IUSERH
    {
        /// <summary>
        /// 24 column entries, one more than IUSER.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> IUSERH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IUSERH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl IUSERH_tab { get; set; }

        /// <summary>
        /// Returns the current IUSERH_tab value.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }

        /// <summary>
        /// Columns, then the single index, then the header, in the same order as every other
        /// constructor here.
        /// </summary>
        public IUSERH()
        {
            // Putting iUserH at 0–8 shifts every IUSER column by 10 bytes and by one siColId.
            // iUser moves to 10–18, Password from 133–389 to 143–399, and IsNoAccess from
            // 1023–1031 to 1033–1041.
            IUSERH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // iUserH is the primary key column; iUser follows it as an ordinary column.
                    siColId = 1,
                    szName = "iUserH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "UserName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 40,
                    lEndPos = 141,
                    lMaxLen = 101
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 6,
                    szName = "Password",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 143,
                    lEndPos = 399,
                    lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 7,
                    szName = "IsTemp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 401,
                    lEndPos = 409,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 8,
                    szName = "IsAgreed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 411,
                    lEndPos = 419,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 9,
                    szName = "IsLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 421,
                    lEndPos = 429,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 431,
                    lEndPos = 439,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 441,
                    lEndPos = 449,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 12,
                    szName = "PasswordQuestion1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 451,
                    lEndPos = 459,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 13,
                    szName = "PasswordAnswer1",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 461,
                    lEndPos = 623,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 14,
                    szName = "PasswordQuestion2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 625,
                    lEndPos = 633,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 15,
                    szName = "PasswordAnswer2",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 635,
                    lEndPos = 797,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 16,
                    szName = "PasswordQuestion3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 799,
                    lEndPos = 807,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 17,
                    szName = "PasswordAnswer3",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 809,
                    lEndPos = 971,
                    lMaxLen = 162
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 18,
                    szName = "FailedPWAttemptCount",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 973,
                    lEndPos = 981,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 19,
                    szName = "FailedPWAttemptDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 983,
                    lEndPos = 991,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 20,
                    szName = "FailedPWAttemptTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 993,
                    lEndPos = 1001,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 21,
                    szName = "PwdLastChanged",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1003,
                    lEndPos = 1011,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 22,
                    szName = "MsgAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1013,
                    lEndPos = 1021,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 23,
                    szName = "LastAccessDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1023,
                    lEndPos = 1031,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 24,
                    szName = "IsNoAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1033,
                    lEndPos = 1041,
                    lMaxLen = 8
                }
            };

            // Only IUSERH_PRIMARY is defined; none of IUSER's secondary indexes appear in this
            // list.
            IUSERH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "IUSERH",
                    siIdxId = 1,
                    szName = "IUSERH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 1043 is IUSER's 1033 plus the 10 bytes of iUserH. lBufSize 1138 is 16 above
            // IUSER's 1122. siNumCol 24 has to match the list.
            IUSERH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERH",
                siNumCol = 24,
                lRecSize = 1043,
                lBufSize = 1138,
                pColumn = IUSERH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERH_idx
            };
        }

    }

    /// <summary>
    /// Table description for IUSERPWH: five columns holding a key, iUser, a Password string, a
    /// siType 12 PasswordSetDate, and Type.
    /// </summary>
    public class IUSERPWH
    {
        /// <summary>
        /// Five column entries, laid out with the same two-byte gaps as the other tables.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl IUSERPWH_tab { get; set; }

        /// <summary>
        /// Returns the current IUSERPWH_tab value.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }

        /// <summary>
        /// Builds the columns and the index before the header that refers to them.
        /// </summary>
        public IUSERPWH()
        {
            // Offsets: iUserPwhId 0–8, iUser 10–18, Password 20–276 (255 + 1 = 256 bytes),
            // PasswordSetDate 278–286, Type 288–296.
            IUSERPWH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol {
                    // Key column of IUSERPWH_PK.
                    siColId = 1,
                    szName = "iUserPwhId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 2,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 3,
                    szName = "Password",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 4,
                    szName = "PasswordSetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol {
                    siColId = 5,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8
                }
            };

            // One unique primary index; iUser has no index of its own in this list.
            IUSERPWH_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex {
                    szTableName = "IUSERPWH",
                    siIdxId = 1,
                    szName = "IUSERPWH_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 298 = Type's lEndPos 296 + 2, and lBufSize 314 is 16 above it. siNumCol 5
            // must match the five entries above.
            IUSERPWH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERPWH",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = IUSERPWH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IUSERPWH_idx
            };
        }

    }

}
