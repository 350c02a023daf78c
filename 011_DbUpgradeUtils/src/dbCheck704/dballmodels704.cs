/*
 * Holds fixed schema descriptions for seven tables, one class per table, each built entirely in
 * its constructor. Every constructor fills a list of column records with byte offsets and widths.
 * It then fills a list of index records that point at columns by their 1-based siColId. Last it
 * builds a table record that carries the counts, the record size and both lists, and GetTableDefn
 * returns that record. The classes share no state with each other, and nothing here reads or
 * writes table data. Offsets, sizes, counts and key lengths are all literals, so a column change
 * means editing them together by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Reflection.Emit;
namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// Table definition with three numeric columns and one text column, with a single primary index
    /// on the first column.
    /// </summary>
    public class ISETTINGGRP
    {
        /// <summary>
        /// Columns are listed in siColId order, and that id is what index entries name in
        /// siColIdxId.
        /// </summary>
        public List<stHdrOO4Ocol> ISETTINGGRP_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGGRP_idx { get; set; }
        public stHdrOO4Otbl ISETTINGGRP_tab { get; set; }
        /// <summary>
        /// Returns the table record assembled in the constructor. Assigning new lists to the _col
        /// or _idx properties later does not change the lists that this record was given.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGGRP_tab;
        }
        public ISETTINGGRP()
        {
            // A siType 2 column takes 8 bytes, and the next column starts 2 bytes after the
            // previous lEndPos, so iSettingGrp spans 0 to 8 and ParentId starts at 10. A siType 1
            // column has lMaxLen one more than lPrec and ends lMaxLen after its start: Name has
            // lPrec 255 and lMaxLen 256, and runs from 30 to 286.
            ISETTINGGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iSettingGrp", siType =
 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ParentId", siType =
 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Priority", siType =
 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Name", siType = 1,
lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 }
             };
            // lKeyLen is the key column's lMaxLen plus the 2-byte gap: 8 + 2 = 10 for iSettingGrp.
            ISETTINGGRP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is the last lEndPos plus 2 (286 + 2 = 288). siNumCol and siNumIdx repeat
            // the list counts, so all three must be updated by hand when a column or index is
            // added. siPrimaryIdx is the primary index's zero-based place in pIndex. lBufSize is
            // its own literal and is not derived from the layout here.
            ISETTINGGRP_tab = new stHdrOO4Otbl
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
    /// Same layout scheme as ISETTINGGRP, with two numeric and two text columns and a primary index
    /// on the first column.
    /// </summary>
    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol> ISETTINGOVR_col { get; set; }
        public List<stHdrOO4Oindex> ISETTINGOVR_idx { get; set; }
        public stHdrOO4Otbl ISETTINGOVR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }
        public ISETTINGOVR()
        {
            // Key has lPrec 255, so its lMaxLen is 256 and it spans 10 to 266. Value is the widest
            // column: lPrec 4000 gives lMaxLen 4001, so it runs from 278 to 4279.
            ISETTINGOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iSettingOvr", siType =
 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1,
lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType =
 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Value", siType =
 1, lPrec = 4000, lBegPos = 278, lEndPos = 4279, lMaxLen = 4001 }
             };
            // Primary key on iSettingOvr, with lKeyLen 8 + 2 = 10.
            ISETTINGOVR_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is 4279 + 2 = 4281, set by the wide Value column at the end of the record.
            ISETTINGOVR_tab = new stHdrOO4Otbl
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
    /// Two-column table whose columns use siType 96. Like siType 1, these have lMaxLen one more
    /// than lPrec.
    /// </summary>
    public class ISOMAP
    {
        public List<stHdrOO4Ocol> ISOMAP_col { get; set; }
        public List<stHdrOO4Oindex> ISOMAP_idx { get; set; }
        public stHdrOO4Otbl ISOMAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISOMAP_tab;
        }
        public ISOMAP()
        {
            // ISO639_2B has lPrec 3, which gives lMaxLen 4 and a span of 0 to 4. ISO639_1 starts
            // at 4 + 2 = 6, with lPrec 2 and lMaxLen 3, and ends at 9.
            ISOMAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ISO639_2B", siType =
 96, lPrec = 3, lBegPos = 0, lEndPos = 4, lMaxLen = 4 },
                new stHdrOO4Ocol { siColId = 2, szName = "ISO639_1", siType =
 96, lPrec = 2, lBegPos = 6, lEndPos = 9, lMaxLen = 3 }
             };
            // The key rule holds for the 4-byte column too: lKeyLen is 4 + 2 = 6, not the 10 used
            // for numeric keys.
            ISOMAP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is 9 + 2 = 11, the smallest record among these tables.
            ISOMAP_tab = new stHdrOO4Otbl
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
    /// Table of five numeric columns with a primary index on Auto.
    /// </summary>
    public class ISTICKYNOTE
    {
        public List<stHdrOO4Ocol> ISTICKYNOTE_col { get; set; }
        public List<stHdrOO4Oindex> ISTICKYNOTE_idx { get; set; }
        public stHdrOO4Otbl ISTICKYNOTE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISTICKYNOTE_tab;
        }
        public ISTICKYNOTE()
        {
            // Every column here is siType 2 and takes 8 bytes whether lPrec is 10 or 5. Start
            // positions therefore step by 10: 0, 10, 20, 30, 40.
            ISTICKYNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2,
lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType =
 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AP_NOTE_AutoDec",
siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Type", siType =
 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "SecondaryId",
siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
             };
            // Single-column primary key on Auto (siColId 1), with lKeyLen 10.
            ISTICKYNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is 48 + 2 = 50.
            ISTICKYNOTE_tab = new stHdrOO4Otbl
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
    /// Largest definition here: 23 columns and four indexes, and the primary index is not first in
    /// the index list.
    /// </summary>
    public class IUSER
    {
        public List<stHdrOO4Ocol> IUSER_col { get; set; }
        public List<stHdrOO4Oindex> IUSER_idx { get; set; }
        public stHdrOO4Otbl IUSER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }
        public IUSER()
        {
            // siType 12 columns such as FailedPWAttemptDate also take 8 bytes and carry lPrec 1.
            // Text columns follow lMaxLen = lPrec + 1: UserName has lPrec 100 and lMaxLen 101 and
            // spans 30 to 131, so Password starts at 133. The three 161-precision answer columns
            // each take 162 bytes.
            IUSER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iUser", siType = 2,
lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2,
lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2,
lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "UserName", siType =
 1, lPrec = 100, lBegPos = 30, lEndPos = 131, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 5, szName = "Password", siType =
 1, lPrec = 255, lBegPos = 133, lEndPos = 389, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsTemp", siType = 2,
lPrec = 5, lBegPos = 391, lEndPos = 399, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsAgreed", siType =
 2, lPrec = 5, lBegPos = 401, lEndPos = 409, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsLocked", siType =
 2, lPrec = 5, lBegPos = 411, lEndPos = 419, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Audit", siType = 2,
lPrec = 10, lBegPos = 421, lEndPos = 429, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Deleted", siType =
 2, lPrec = 5, lBegPos = 431, lEndPos = 439, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "PasswordQuestion1",
siType = 2, lPrec = 10, lBegPos = 441, lEndPos = 449, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PasswordAnswer1",
siType = 1, lPrec = 161, lBegPos = 451, lEndPos = 613, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 13, szName = "PasswordQuestion2",
siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 14, szName = "PasswordAnswer2",
siType = 1, lPrec = 161, lBegPos = 625, lEndPos = 787, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 15, szName = "PasswordQuestion3",
siType = 2, lPrec = 10, lBegPos = 789, lEndPos = 797, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 16, szName = "PasswordAnswer3",
siType = 1, lPrec = 161, lBegPos = 799, lEndPos = 961, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 17, szName = "FailedPWAttemptCount",
siType = 2, lPrec = 5, lBegPos = 963, lEndPos = 971, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 18, szName = "FailedPWAttemptDate",
siType = 12, lPrec = 1, lBegPos = 973, lEndPos = 981, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "FailedPWAttemptTime",
siType = 2, lPrec = 10, lBegPos = 983, lEndPos = 991, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "PwdLastChanged",
siType = 12, lPrec = 1, lBegPos = 993, lEndPos = 1001, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "MsgAccess", siType =
 2, lPrec = 5, lBegPos = 1003, lEndPos = 1011, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "LastAccessDateTime",
siType = 12, lPrec = 1, lBegPos = 1013, lEndPos = 1021, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "IsNoAccess", siType =
 2, lPrec = 5, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8 }
             };
            // Index entries are listed in siIdxId order. IUSER_AUDIT is a non-unique key on Audit
            // (siColId 9). IUSER_TYPEID is a two-column key on Type and Id (ids 2 and 3), and its
            // lKeyLen of 20 is 8 + 2 for each of the two numeric columns.
            IUSER_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "IUSER",
                    siIdxId = 1,
                    szName = "IUSERS_USERNAME",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 0,
                    siColIdxId = new short[1]
                },
                new stHdrOO4Oindex
                {
                    szTableName = "IUSER",
                    siIdxId = 2,
                    szName = "IUSER_AUDIT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 9 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "IUSER",
                    siIdxId = 3,
                    szName = "IUSER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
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
            // siPrimaryIdx 2 selects IUSER_PRIMARY, the third entry in pIndex (siIdxId 3).
            // Reordering the index list means changing this value as well. lRecSize is 1031 + 2 =
            // 1033.
            IUSER_tab = new stHdrOO4Otbl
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
    /// Same columns as IUSER in the same order, preceded by its own iUserH column. Every IUSER
    /// offset is therefore 10 bytes later here, and every column id is one higher: UserName moves
    /// from 30 to 40, and IsNoAccess from id 23 to 24.
    /// </summary>
    public class IUSERH
    {
        public List<stHdrOO4Ocol> IUSERH_col { get; set; }
        public List<stHdrOO4Oindex> IUSERH_idx { get; set; }
        public stHdrOO4Otbl IUSERH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }
        public IUSERH()
        {
            // Layout rules match IUSER: 8 bytes for siType 2 and 12, and lPrec + 1 bytes for
            // siType 1, with a 2-byte gap after each column.
            IUSERH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iUserH", siType = 2,
lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "iUser", siType = 2,
lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2,
lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2,
lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "UserName", siType =
 1, lPrec = 100, lBegPos = 40, lEndPos = 141, lMaxLen = 101 },
                new stHdrOO4Ocol { siColId = 6, szName = "Password", siType =
 1, lPrec = 255, lBegPos = 143, lEndPos = 399, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "IsTemp", siType = 2,
lPrec = 5, lBegPos = 401, lEndPos = 409, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "IsAgreed", siType =
 2, lPrec = 5, lBegPos = 411, lEndPos = 419, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "IsLocked", siType =
 2, lPrec = 5, lBegPos = 421, lEndPos = 429, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Audit", siType = 2,
lPrec = 10, lBegPos = 431, lEndPos = 439, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "Deleted", siType =
 2, lPrec = 5, lBegPos = 441, lEndPos = 449, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "PasswordQuestion1",
siType = 2, lPrec = 10, lBegPos = 451, lEndPos = 459, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 13, szName = "PasswordAnswer1",
siType = 1, lPrec = 161, lBegPos = 461, lEndPos = 623, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 14, szName = "PasswordQuestion2",
siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "PasswordAnswer2",
siType = 1, lPrec = 161, lBegPos = 635, lEndPos = 797, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 16, szName = "PasswordQuestion3",
siType = 2, lPrec = 10, lBegPos = 799, lEndPos = 807, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 17, szName = "PasswordAnswer3",
siType = 1, lPrec = 161, lBegPos = 809, lEndPos = 971, lMaxLen = 162 },
                new stHdrOO4Ocol { siColId = 18, szName = "FailedPWAttemptCount",
siType = 2, lPrec = 5, lBegPos = 973, lEndPos = 981, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 19, szName = "FailedPWAttemptDate",
siType = 12, lPrec = 1, lBegPos = 983, lEndPos = 991, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 20, szName = "FailedPWAttemptTime",
siType = 2, lPrec = 10, lBegPos = 993, lEndPos = 1001, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 21, szName = "PwdLastChanged",
siType = 12, lPrec = 1, lBegPos = 1003, lEndPos = 1011, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 22, szName = "MsgAccess", siType =
 2, lPrec = 5, lBegPos = 1013, lEndPos = 1021, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 23, szName = "LastAccessDateTime",
siType = 12, lPrec = 1, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 24, szName = "IsNoAccess", siType =
 2, lPrec = 5, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8 }
             };
            // Only a primary index on iUserH is declared. None of the IUSER secondary indexes is
            // repeated for this table.
            IUSERH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is 1041 + 2 = 1043, exactly 10 more than IUSER because of the extra leading
            // column.
            IUSERH_tab = new stHdrOO4Otbl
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
    /// Five-column table with a primary index on iUserPwhId.
    /// </summary>
    public class IUSERPWH
    {
        public List<stHdrOO4Ocol> IUSERPWH_col { get; set; }
        public List<stHdrOO4Oindex> IUSERPWH_idx { get; set; }
        public stHdrOO4Otbl IUSERPWH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERPWH_tab;
        }
        public IUSERPWH()
        {
            // Password is a 256-byte text column running 20 to 276. PasswordSetDate (siType 12, 8
            // bytes) therefore starts at 278, and Type occupies 288 to 296.
            IUSERPWH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "iUserPwhId", siType = 2,
lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "iUser", siType = 2,
lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Password", siType =
 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 4, szName = "PasswordSetDate",
siType = 12, lPrec = 1, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Type", siType = 2,
lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }
             };
            // Primary key on the numeric first column, with lKeyLen 8 + 2 = 10.
            IUSERPWH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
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
            // lRecSize is 296 + 2 = 298. lBufSize 314 is a separate literal, like the buffer sizes
            // in the other tables.
            IUSERPWH_tab = new stHdrOO4Otbl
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
