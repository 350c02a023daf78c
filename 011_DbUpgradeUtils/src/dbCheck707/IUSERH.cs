/*
 * Holds the fixed layout of the IUSERH table as data: 24 column descriptors, a single primary-key
 * index and a header returned by GetTableDefn. Its columns repeat IUSER's from Type to IsNoAccess
 * with the same siType, lPrec and lMaxLen, preceded by iUserH and iUser, so each of those later
 * offsets sits 10 bytes further on than in IUSER. Unlike IUSER, it carries only the primary-key
 * index.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each construction builds new lists and a new header, so instances share no descriptor
    /// objects created here.
    /// </summary>
    public class IUSERH
    {
        /// <summary>
        /// 24 descriptors, siColId 1 to 24 in list order, matching siNumCol 24 in the header.
        /// </summary>
        public List<stHdrOO4Ocol>
            IUSERH_col
        {
            get;
            set;
        }

        /// <summary>
        /// Holds only IUSERH_PRIMARY, so siNumIdx is 1 and siPrimaryIdx is 0.
        /// </summary>
        public List<stHdrOO4Oindex>
            IUSERH_idx
        {
            get;
            set;
        }

        /// <summary>
        /// Header object whose pColumn and pIndex are set from IUSERH_col and IUSERH_idx when the
        /// constructor runs.
        /// </summary>
        public stHdrOO4Otbl
            IUSERH_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the header from the constructor; its pColumn and pIndex keep the lists assigned
        /// there even if the properties are later replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }

        /// <summary>
        /// Builds the columns, then the index, then the header; the header reads the two lists,
        /// which are null until assigned, so this order is needed.
        /// </summary>
        public IUSERH()
        {
            // Offsets chain as lEndPos = lBegPos + lMaxLen, with the next lBegPos = lEndPos + 2.
            // UserName, with lMaxLen 101, spans 40 to 141, so Password starts at 143 and ends at
            // 399. siType 1 columns have lMaxLen one above lPrec, such as the three PasswordAnswer
            // columns at 162 bytes for lPrec 161, while siType 2 and 12 columns take 8 bytes.
            IUSERH_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // iUserH and iUser are the two leading 8-byte integer slots at 0 and 10, so
                    // Type starts at 20, where IUSER's Type starts at 10; the last column,
                    // IsNoAccess, likewise moves from 1023 to 1033.
                    siColId = 1,
                    szName = "iUserH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "UserName",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 40,
                    lEndPos = 141,
                    lMaxLen = 101},
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "Password",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 143,
                    lEndPos = 399,
                    lMaxLen = 256},
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "IsTemp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 401,
                    lEndPos = 409,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "IsAgreed",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 411,
                    lEndPos = 419,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "IsLocked",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 421,
                    lEndPos = 429,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 431,
                    lEndPos = 439,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 441,
                    lEndPos = 449,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "PasswordQuestion1",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 451,
                    lEndPos = 459,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "PasswordAnswer1",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 461,
                    lEndPos = 623,
                    lMaxLen = 162},
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "PasswordQuestion2",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 625,
                    lEndPos = 633,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "PasswordAnswer2",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 635,
                    lEndPos = 797,
                    lMaxLen = 162},
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "PasswordQuestion3",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 799,
                    lEndPos = 807,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "PasswordAnswer3",
                    siType = 1,
                    lPrec = 161,
                    lBegPos = 809,
                    lEndPos = 971,
                    lMaxLen = 162},
                new stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "FailedPWAttemptCount",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 973,
                    lEndPos = 981,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "FailedPWAttemptDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 983,
                    lEndPos = 991,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 20,
                    szName = "FailedPWAttemptTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 993,
                    lEndPos = 1001,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 21,
                    szName = "PwdLastChanged",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1003,
                    lEndPos = 1011,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 22,
                    szName = "MsgAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1013,
                    lEndPos = 1021,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 23,
                    szName = "LastAccessDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 1023,
                    lEndPos = 1031,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 24,
                    szName = "IsNoAccess",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 1033,
                    lEndPos = 1041,
                    lMaxLen = 8}
            };
            IUSERH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {
                    // siColIdxId {1} refers to iUserH by siColId; lKeyLen 10 is that column's
                    // lMaxLen 8 plus 2.
                    szTableName = "IUSERH",
                    siIdxId = 1,
                    szName = "IUSERH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };
            // lRecSize 1043 is IsNoAccess's lEndPos 1041 plus 2, ten more than IUSER's 1033;
            // lBufSize 1138 is given directly rather than computed from the columns.
            IUSERH_tab = new stHdrOO4Otbl()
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
}
