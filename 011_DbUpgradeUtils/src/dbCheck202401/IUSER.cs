/*
 * Builds an in-memory description of the IUSER table: 25 column entries with byte offsets and
 * lengths, four index entries, and one table header that points at both lists. The constructor
 * fills these in a fixed order: columns, then indexes, then the header. The header's initializer
 * reads the two lists, so if it ran first it would capture null. GetTableDefn returns that header,
 * so a caller has a complete definition as soon as the object exists. The counts and sizes in the
 * header are typed in by hand, so any change to a column or index has to be repeated there.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401

{
    public class IUSER
    {
        /// <summary>
        /// Column entries in siColId order. The header's pColumn refers to this same list object,
        /// so edits to its entries show through both. Assigning a new list here later leaves the
        /// header pointing at the old one.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IUSER_col { get; set; }

        /// <summary>
        /// Index entries in siIdxId order. The header's siPrimaryIdx counts zero-based positions in
        /// this list, so reordering entries changes which index it names.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IUSER_idx { get; set; }

        /// <summary>
        /// Header built last in the constructor. GetTableDefn returns this property, so replacing
        /// it also changes what GetTableDefn hands back.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IUSER_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding anything, so callers reach the same column
        /// and index list objects held by IUSER_col and IUSER_idx.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }

        public IUSER()
        {
            // Every entry follows one packing rule: lEndPos = lBegPos + lMaxLen, and the next
            // column starts two bytes past that lEndPos. Entries with siType 1 have lMaxLen =
            // lPrec + 1; for example, UserName has lPrec 100 and lMaxLen 101 and spans 30 to 131.
            // Entries with siType 2 and 12 take 8 whatever their lPrec. Inserting or widening a
            // column means shifting every later lBegPos and lEndPos, as well as the header's
            // lRecSize.
            IUSER_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                // Worked chain: iUser spans 0 + 8 = 8, so Type begins at 8 + 2 = 10 and ends at
                // 18. The last entry ends at 1051, which gives the header's lRecSize of 1053.
                siColId = 1,
                szName = "iUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 2,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8},


                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 3,
                szName = "Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 4,
                szName = "UserName",
                siType = 1,
                lPrec = 100,
                lBegPos = 30,
                lEndPos = 131,
                lMaxLen = 101},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 5,
                szName = "Password",
                siType = 1,
                lPrec = 255,
                lBegPos = 133,
                lEndPos = 389,
                lMaxLen = 256},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 6,
                szName = "IsTemp",
                siType = 2,
                lPrec = 5,
                lBegPos = 391,
                lEndPos = 399,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 7,
                szName = "IsAgreed",
                siType = 2,
                lPrec = 5,
                lBegPos = 401,
                lEndPos = 409,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 8,
                szName = "IsLocked",
                siType = 2,
                lPrec = 5,
                lBegPos = 411,
                lEndPos = 419,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 9,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 421,
                lEndPos = 429,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 10,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 431,
                lEndPos = 439,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 11,
                szName = "PasswordQuestion1",
                siType = 2,
                lPrec = 10,
                lBegPos = 441,
                lEndPos = 449,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 12,
                szName = "PasswordAnswer1",
                siType = 1,
                lPrec = 161,
                lBegPos = 451,
                lEndPos = 613,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 13,
                szName = "PasswordQuestion2",
                siType = 2,
                lPrec = 10,
                lBegPos = 615,
                lEndPos = 623,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 14,
                szName = "PasswordAnswer2",
                siType = 1,
                lPrec = 161,
                lBegPos = 625,
                lEndPos = 787,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 15,
                szName = "PasswordQuestion3",
                siType = 2,
                lPrec = 10,
                lBegPos = 789,
                lEndPos = 797,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 16,
                szName = "PasswordAnswer3",
                siType = 1,
                lPrec = 161,
                lBegPos = 799,
                lEndPos = 961,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 17,
                szName = "FailedPWAttemptCount",
                siType = 2,
                lPrec = 5,
                lBegPos = 963,
                lEndPos = 971,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 18,
                szName = "FailedPWAttemptDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 973,
                lEndPos = 981,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 19,
                szName = "FailedPWAttemptTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 983,
                lEndPos = 991,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 20,
                szName = "PwdLastChanged",
                siType = 12,
                lPrec = 1,
                lBegPos = 993,
                lEndPos = 1001,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 21,
                szName = "MsgAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1003,
                lEndPos = 1011,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 22,
                szName = "LastAccessDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1013,
                lEndPos = 1021,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 23,
                szName = "IsNoAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1023,
                lEndPos = 1031,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 24,
                szName = "LastEmailDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1033,
                lEndPos = 1041,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 25,
                szName = "PersonalInfoCorrect",
                siType = 2,
                lPrec = 5,
                lBegPos = 1043,
                lEndPos = 1051,
                lMaxLen = 8}


            };

            // Indexes are appended one at a time, so each one's list position is its siIdxId minus
            // one. In IUSER_AUDIT, IUSER_PRIMARY and IUSER_TYPEID, siColIdxId holds siColId
            // values: {9} is Audit, {1} is iUser, and {2, 3} are Type and Id.
            IUSER_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            IUSER_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSER",
                siIdxId = 1,
                szName = "IUSERS_USERNAME",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[] { 1-1 }
            });
            // lKeyLen is the key column's lMaxLen plus 2: Audit is 8 wide, which gives 10.
            IUSER_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSER",
                siIdxId = 2,
                szName = "IUSER_AUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 9 }
            });
            // This is the third entry, at zero-based position 2, which is the value the header's
            // siPrimaryIdx carries. Adding or removing an earlier index would shift that position.
            IUSER_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSER",
                siIdxId = 3,
                szName = "IUSER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // The key order is Type, then Id. lKeyLen 20 = (8 + 2) + (8 + 2), one term per key
            // column, and siFldsInKey matches the array length.
            IUSER_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSER",
                siIdxId = 4,
                szName = "IUSER_TYPEID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 3 }
            });

           // siNumCol 25 and siNumIdx 4 match the list counts above, and lRecSize 1053 is the last
           // column's lEndPos of 1051 plus 2. None of these are computed, so they must be edited
           // along with the lists. lBufSize is a separate figure that this code does not derive
           // from the columns.
           IUSER_tab =  new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "IUSER",
                siNumCol = 25,
                lRecSize = 1053,
                lBufSize = 1154,
                pColumn = IUSER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = IUSER_idx

            };
        }

    }
}
