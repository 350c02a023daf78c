/*
 * Describes the IUSERH table as fixed data: the constructor fills a list of 25 column entries and
 * a list of 2 index entries, then wraps both in one table entry that also carries record size,
 * buffer size, counts and the primary index position. Every figure is a literal and nothing is
 * computed at run time, so byte offsets, key lengths and counts stay consistent only if they are
 * edited together by hand. GetTableDefn returns that table entry, whose column and index fields
 * point at the same list objects exposed by the two list properties.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    /// <summary>
    /// Each construction builds fresh lists and a fresh table entry, so separate instances never
    /// share column or index objects.
    /// </summary>
    public class IUSERH
    {
        /// <summary>
        /// Entries are stored in siColId order, 1 to 25, so list position is siColId minus one;
        /// index entries name columns by siColId, not by list position.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> IUSERH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> IUSERH_idx { get; set; }
        /// <summary>
        /// Set at the end of the constructor; its pColumn and pIndex hold the list instances, so
        /// later edits to those lists show through it, but replacing IUSERH_col or IUSERH_idx
        /// through their setters leaves it pointing at the old lists.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl IUSERH_tab { get; set; }
        /// <summary>
        /// Returns whatever IUSERH_tab holds at call time, including a value assigned through its
        /// public setter after construction.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }
        public IUSERH()
        {
            // Offsets follow one rule throughout: lEndPos equals lBegPos plus lMaxLen, and the
            // next column starts two bytes after the previous lEndPos. For example UserName starts
            // at 40 with lMaxLen 101, ends at 141, and Password starts at 143. Columns with siType
            // 1 have lMaxLen one more than lPrec (255 gives 256), while the siType 2 and 12
            // columns in this list all take 8 bytes whatever their lPrec.
            IUSERH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
        new dbCheckShared.stHdrOO4Ocol
        {
            // The first column starts at offset 0; changing any lMaxLen here means shifting every
            // later lBegPos and lEndPos, and the table's lRecSize.
            siColId = 1,
            szName = "iUserH",
            siType = 2,
            lPrec = 10,
            lBegPos = 0,
            lEndPos = 8,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 2,
            szName = "iUser",
            siType = 2,
            lPrec = 10,
            lBegPos = 10,
            lEndPos = 18,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 3,
            szName = "Type",
            siType = 2,
            lPrec = 5,
            lBegPos = 20,
            lEndPos = 28,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 4,
            szName = "Id",
            siType = 2,
            lPrec = 10,
            lBegPos = 30,
            lEndPos = 38,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 5,
            szName = "UserName",
            siType = 1,
            lPrec = 100,
            lBegPos = 40,
            lEndPos = 141,
            lMaxLen = 101
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 6,
            szName = "Password",
            siType = 1,
            lPrec = 255,
            lBegPos = 143,
            lEndPos = 399,
            lMaxLen = 256
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 7,
            szName = "IsTemp",
            siType = 2,
            lPrec = 5,
            lBegPos = 401,
            lEndPos = 409,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 8,
            szName = "IsAgreed",
            siType = 2,
            lPrec = 5,
            lBegPos = 411,
            lEndPos = 419,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 9,
            szName = "IsLocked",
            siType = 2,
            lPrec = 5,
            lBegPos = 421,
            lEndPos = 429,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 10,
            szName = "Audit",
            siType = 2,
            lPrec = 10,
            lBegPos = 431,
            lEndPos = 439,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 11,
            szName = "Deleted",
            siType = 2,
            lPrec = 5,
            lBegPos = 441,
            lEndPos = 449,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 12,
            szName = "PasswordQuestion1",
            siType = 2,
            lPrec = 10,
            lBegPos = 451,
            lEndPos = 459,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 13,
            szName = "PasswordAnswer1",
            siType = 1,
            lPrec = 161,
            lBegPos = 461,
            lEndPos = 623,
            lMaxLen = 162
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 14,
            szName = "PasswordQuestion2",
            siType = 2,
            lPrec = 10,
            lBegPos = 625,
            lEndPos = 633,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 15,
            szName = "PasswordAnswer2",
            siType = 1,
            lPrec = 161,
            lBegPos = 635,
            lEndPos = 797,
            lMaxLen = 162
        },
          new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 16,
            szName = "PasswordQuestion3",
            siType = 2,
            lPrec = 10,
            lBegPos = 799,
            lEndPos = 807,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 17,
            szName = "PasswordAnswer3",
            siType = 1,
            lPrec = 161,
            lBegPos = 809,
            lEndPos = 971,
            lMaxLen = 162
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 18,
            szName = "FailedPWAttemptCount",
            siType = 2,
            lPrec = 5,
            lBegPos = 973,
            lEndPos = 981,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 19,
            szName = "FailedPWAttemptDate",
            siType = 12,
            lPrec = 1,
            lBegPos = 983,
            lEndPos = 991,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 20,
            szName = "FailedPWAttemptTime",
            siType = 2,
            lPrec = 10,
            lBegPos = 993,
            lEndPos = 1001,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 21,
            szName = "PwdLastChanged",
            siType = 12,
            lPrec = 1,
            lBegPos = 1003,
            lEndPos = 1011,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 22,
            szName = "MsgAccess",
            siType = 2,
            lPrec = 5,
            lBegPos = 1013,
            lEndPos = 1021,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 23,
            szName = "LastAccessDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 1023,
            lEndPos = 1031,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 24,
            szName = "IsNoAccess",
            siType = 2,
            lPrec = 5,
            lBegPos = 1033,
            lEndPos = 1041,
            lMaxLen = 8
        },
        new dbCheckShared.stHdrOO4Ocol
        {
            siColId = 25,
            szName = "LastEmailDateTime",
            siType = 12,
            lPrec = 1,
            lBegPos = 1043,
            lEndPos = 1051,
            lMaxLen = 8
        }
    };
            // The primary index is second in this list, not first; siPrimaryIdx in the table entry
            // must track its position if entries are reordered.
            IUSERH_idx = new List<dbCheckShared.stHdrOO4Oindex>
        {
            new dbCheckShared.stHdrOO4Oindex
            {
                // lKeyLen is the key column's lMaxLen plus 2: iUser takes 8 bytes, giving 10, and
                // the primary index on iUserH works out the same way.
                szTableName = "IUSERH",
                siIdxId = 1,
                szName = "IUSERH_IUSER",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{2}
            },
            new dbCheckShared.stHdrOO4Oindex
            {
                szTableName = "IUSERH",
                siIdxId = 2,
                szName = "IUSERH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[]{1}
            }
        };
            // Must be built after both lists, since it captures them; built earlier, pColumn and
            // pIndex would be null. lRecSize is the last column's lEndPos plus 2 (1051 + 2 =
            // 1053). siNumCol and siNumIdx repeat the list counts, 25 and 2, and are not derived
            // from them. siPrimaryIdx 1 is the zero-based position of IUSERH_PRIMARY in
            // IUSERH_idx, whereas that index's own siIdxId is 2.
            IUSERH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "IUSERH",
                siNumCol = 25,
                lRecSize = 1053,
                lBufSize = 1154,
                pColumn = IUSERH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = IUSERH_idx
            };
        }
    }
}
