/*
 * Describes a 23-column table and four indexes over it, one of them primary, and joins them in a
 * header that GetTableDefn returns. The constructor builds the columns first, then the indexes,
 * then the header, because the header takes references to both lists. Indexes point at columns
 * through siColId values, and the header points at the primary index through its position in the
 * index list. Nothing is computed at run time: positions, lengths and sizes are all literals.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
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
            // Slots are packed in siColId order with a 2-byte gap after each lEndPos. Type 2 and
            // type 12 columns here take 8 bytes, and type 1 columns take lPrec plus 1. So
            // UserName, with lPrec 100, spans 30 to 131, and Password starts at 133.
            IUSER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "UserName", siType = 1, lPrec = 100, lBegPos = 30, lEndPos = 131, lMaxLen = 101},
                new stHdrOO4Ocol{siColId = 5, szName = "Password", siType = 1, lPrec = 255, lBegPos = 133, lEndPos = 389, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 6, szName = "IsTemp", siType = 2, lPrec = 5, lBegPos = 391, lEndPos = 399, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "IsAgreed", siType = 2, lPrec = 5, lBegPos = 401, lEndPos = 409, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "IsLocked", siType = 2, lPrec = 5, lBegPos = 411, lEndPos = 419, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 421, lEndPos = 429, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 431, lEndPos = 439, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName = "PasswordQuestion1", siType = 2, lPrec = 10, lBegPos = 441, lEndPos = 449, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 12, szName = "PasswordAnswer1", siType = 1, lPrec = 161, lBegPos = 451, lEndPos = 613, lMaxLen = 162},
                new stHdrOO4Ocol{siColId = 13, szName = "PasswordQuestion2", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 14, szName = "PasswordAnswer2", siType = 1, lPrec = 161, lBegPos = 625, lEndPos = 787, lMaxLen = 162},
                new stHdrOO4Ocol{siColId = 15, szName = "PasswordQuestion3", siType = 2, lPrec = 10, lBegPos = 789, lEndPos = 797, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 16, szName = "PasswordAnswer3", siType = 1, lPrec = 161, lBegPos = 799, lEndPos = 961, lMaxLen = 162},
                new stHdrOO4Ocol{siColId = 17, szName = "FailedPWAttemptCount", siType = 2, lPrec = 5, lBegPos = 963, lEndPos = 971, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 18, szName = "FailedPWAttemptDate", siType = 12, lPrec = 1, lBegPos = 973, lEndPos = 981, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 19, szName = "FailedPWAttemptTime", siType = 2, lPrec = 10, lBegPos = 983, lEndPos = 991, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 20, szName = "PwdLastChanged", siType = 12, lPrec = 1, lBegPos = 993, lEndPos = 1001, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 21, szName = "MsgAccess", siType = 2, lPrec = 5, lBegPos = 1003, lEndPos = 1011, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 22, szName = "LastAccessDateTime", siType = 12, lPrec = 1, lBegPos = 1013, lEndPos = 1021, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 23, szName = "IsNoAccess", siType = 2, lPrec = 5, lBegPos = 1023, lEndPos = 1031, lMaxLen = 8}
            };
            
            IUSER_idx = new List<stHdrOO4Oindex>();
            IUSER_idx.Add(new stHdrOO4Oindex{szTableName = "IUSER", siIdxId = 1, szName = "IUSERS_USERNAME", siPrimary = 0, siUnique = 1, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[]{0}});
            // siColIdxId {9} keys on column 9, Audit. This index is not unique, and its lKeyLen of
            // 10 is that column's 8 bytes plus 2.
            IUSER_idx.Add(new stHdrOO4Oindex{szTableName = "IUSER", siIdxId = 2, szName = "IUSER_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{9}});
            // The primary index sits third in the list, with siIdxId 3. siPrimaryIdx below counts
            // from zero, so reordering these entries changes the value it has to hold.
            IUSER_idx.Add(new stHdrOO4Oindex{szTableName = "IUSER", siIdxId = 3, szName = "IUSER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1}});
            // A two-field key on Type and Id, columns 2 and 3. Each adds 10 to lKeyLen, for a
            // total of 20.
            IUSER_idx.Add(new stHdrOO4Oindex{szTableName = "IUSER", siIdxId = 4, szName = "IUSER_TYPEID", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{2,3}});

            // siPrimaryIdx is a list position, not a siIdxId: IUSER_PRIMARY is entry three, so the
            // value is 2. siNumCol 23 and siNumIdx 4 agree with the list counts. lRecSize 1033 is
            // IsNoAccess's end, 1031, plus 2.
            IUSER_tab = new stHdrOO4Otbl{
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
}
