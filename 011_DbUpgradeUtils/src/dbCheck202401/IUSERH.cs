/*
 * Builds the IUSERH table definition: the IUSER column layout with one extra leading column,
 * iUserH, plus two indexes and a header that points at both lists. The leading column takes 8
 * bytes plus a 2-byte gap. As a result, every IUSER column appears here with a siColId one higher
 * and offsets 10 bytes later; for example, UserName spans 40 to 141 instead of 30 to 131. The
 * constructor builds the columns, then the indexes, then the header, which reads both lists.
 * GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401

{
    public class IUSERH
    {
        /// <summary>
        /// Column entries. The header's pColumn is this same list object, so reassigning this
        /// property later would not reach the header.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> IUSERH_col { get; set; }

        /// <summary>
        /// Index entries in siIdxId order. The header's siPrimaryIdx counts zero-based positions in
        /// this list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> IUSERH_idx { get; set; }

        /// <summary>
        /// Header returned by GetTableDefn, set as the constructor's last step.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl IUSERH_tab { get; set; }

        /// <summary>
        /// Returns the stored header without rebuilding it, so repeated calls reach the same column
        /// and index lists.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }

        public IUSERH()
        {
            // Uses the same packing as IUSER: lEndPos = lBegPos + lMaxLen, and the next column
            // starts 2 bytes later. Columns with siType 1 are one byte wider than their lPrec; for
            // example, Password goes from 255 to 256 and spans 143 to 399.
            IUSERH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                // This column exists only in IUSERH. Spanning 0 to 8, it pushes the copied IUSER
                // layout along by 10 bytes, so the record ends at 1061 rather than 1051.
                siColId = 1,
                szName = "iUserH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 2,
                szName = "iUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8},


                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 3,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 4,
                szName = "Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 5,
                szName = "UserName",
                siType = 1,
                lPrec = 100,
                lBegPos = 40,
                lEndPos = 141,
                lMaxLen = 101},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 6,
                szName = "Password",
                siType = 1,
                lPrec = 255,
                lBegPos = 143,
                lEndPos = 399,
                lMaxLen = 256},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 7,
                szName = "IsTemp",
                siType = 2,
                lPrec = 5,
                lBegPos = 401,
                lEndPos = 409,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 8,
                szName = "IsAgreed",
                siType = 2,
                lPrec = 5,
                lBegPos = 411,
                lEndPos = 419,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 9,
                szName = "IsLocked",
                siType = 2,
                lPrec = 5,
                lBegPos = 421,
                lEndPos = 429,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 10,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 431,
                lEndPos = 439,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 11,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 441,
                lEndPos = 449,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 12,
                szName = "PasswordQuestion1",
                siType = 2,
                lPrec = 10,
                lBegPos = 451,
                lEndPos = 459,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 13,
                szName = "PasswordAnswer1",
                siType = 1,
                lPrec = 161,
                lBegPos = 461,
                lEndPos = 623,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 14,
                szName = "PasswordQuestion2",
                siType = 2,
                lPrec = 10,
                lBegPos = 625,
                lEndPos = 633,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 15,
                szName = "PasswordAnswer2",
                siType = 1,
                lPrec = 161,
                lBegPos = 635,
                lEndPos = 797,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 16,
                szName = "PasswordQuestion3",
                siType = 2,
                lPrec = 10,
                lBegPos = 799,
                lEndPos = 807,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 17,
                szName = "PasswordAnswer3",
                siType = 1,
                lPrec = 161,
                lBegPos = 809,
                lEndPos = 971,
                lMaxLen = 162},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 18,
                szName = "FailedPWAttemptCount",
                siType = 2,
                lPrec = 5,
                lBegPos = 973,
                lEndPos = 981,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 19,
                szName = "FailedPWAttemptDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 983,
                lEndPos = 991,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 20,
                szName = "FailedPWAttemptTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 993,
                lEndPos = 1001,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 21,
                szName = "PwdLastChanged",
                siType = 12,
                lPrec = 1,
                lBegPos = 1003,
                lEndPos = 1011,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 22,
                szName = "MsgAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1013,
                lEndPos = 1021,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 23,
                szName = "LastAccessDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1023,
                lEndPos = 1031,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 24,
                szName = "IsNoAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1033,
                lEndPos = 1041,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 25,
                szName = "LastEmailDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1043,
                lEndPos = 1051,
                lMaxLen = 8},

                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol() {
                siColId = 26,
                szName = "PersonalInfoCorrect",
                siType = 2,
                lPrec = 5,
                lBegPos = 1053,
                lEndPos = 1061,
                lMaxLen = 8}


            };

            // Two indexes, added in siIdxId order. Their siColIdxId values are siColId numbers
            // from the column list above.
            IUSERH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();


            // Single-column key on column 2, iUser, marked siUnique 0, unlike the primary index
            // below. lKeyLen 10 is iUser's 8 bytes plus 2.
            IUSERH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSERH",
                siIdxId = 1,
                szName = "IUSERH_IUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });
            // This is the second entry, so its zero-based position 1 is the header's siPrimaryIdx.
            // Its key is column 1, iUserH, with lKeyLen 8 + 2 = 10.
            IUSERH_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex()
            {
                szTableName = "IUSERH",
                siIdxId = 2,
                szName = "IUSERH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

           // siNumCol 26 and siNumIdx 2 match the lists. lRecSize 1063 is the last lEndPos of 1061
           // plus 2, which is ten more than IUSER's 1053 because of the added leading column.
           // lBufSize is set separately and not derived here, so all of these figures need hand
           // edits when the lists change.
           IUSERH_tab =  new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "IUSERH",
                siNumCol = 26,
                lRecSize = 1063,
                lBufSize = 1170,
                pColumn = IUSERH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IUSERH_idx

            };
        }

    }
}
