/*
 * Describes the IUSER table: the constructor lays out twenty-four columns and four index
 * definitions, then builds a table header over both lists, which GetTableDefn returns. The columns
 * are filled first and the indexes second, because the header takes both when it is created. The
 * header's siPrimaryIdx depends on where IUSER_PRIMARY sits in the index list, so the order of the
 * Add calls matters.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class IUSER
    {
        // Create a list of columns for this table. Values are szName, siType, Precision (max number of chars of data), lBegPos, lEndPos
        public List<stHdrOO4Ocol> IUSER_col
        {
            get; set;
        }

        public List<stHdrOO4Oindex> IUSER_idx
        {
            get; set;
        }

        public stHdrOO4Otbl IUSER_tab
        {
            get; set;
        }

        /// <summary>
        /// Returns the header set in the constructor, unless IUSER_tab has been reassigned through
        /// its public setter since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }

        public IUSER()
        {
            // The siType 2 and siType 12 columns each take 8 bytes, whatever their lPrec. Text
            // columns take lPrec plus one, for example UserName 30 + 101 = 131 and PasswordAnswer1
            // 451 + 162 = 613. Every column starts two bytes after the previous one ends, so
            // resizing one shifts all later positions.
            IUSER_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol() { siColId=  1	, szName="iUser" ,	siType=	        2, lPrec=	10, lBegPos=	0, lEndPos=	8, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  2	, szName="Type" ,	siType=	        2, lPrec=	5, lBegPos=	10, lEndPos=	18, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  3	, szName="Id" ,	siType=	        2, lPrec=	10, lBegPos=     20, lEndPos=	28, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  4	, szName="UserName" ,	siType=	       1, lPrec=	100, lBegPos=	30, lEndPos=	131, lMaxLen=	101 },
new stHdrOO4Ocol() { siColId=  5	, szName="Password" ,	siType=	       1, lPrec=	255, lBegPos=	133, lEndPos=	389, lMaxLen=	256 },
new stHdrOO4Ocol() { siColId=  6	, szName="IsTemp" ,	siType=	        2, lPrec=	5, lBegPos=	391, lEndPos=	399, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  7	, szName="IsAgreed" ,	siType=	        2, lPrec=	5, lBegPos=	401, lEndPos=	409, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  8	, szName="IsLocked" ,	siType=	        2, lPrec=	5, lBegPos=	411, lEndPos=	419, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  9	, szName="Audit" ,	siType=	        2, lPrec=	10, lBegPos=	421, lEndPos=	429, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  10	, szName="Deleted" ,	siType=	        2, lPrec=	5, lBegPos=	431, lEndPos=	439, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  11	, szName="PasswordQuestion1" ,	siType=	        2, lPrec=	10, lBegPos=	441, lEndPos=	449, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  12	, szName="PasswordAnswer1" ,	siType=	       1, lPrec=	161, lBegPos=	451, lEndPos=	613, lMaxLen=	162 },
new stHdrOO4Ocol() { siColId=  13	, szName="PasswordQuestion2" ,	siType=	        2, lPrec=	10, lBegPos=	615, lEndPos=	623, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  14	, szName="PasswordAnswer2" ,	siType=	       1, lPrec=	161, lBegPos=	625, lEndPos=	787, lMaxLen=	162 },
new stHdrOO4Ocol() { siColId=  15	, szName="PasswordQuestion3" ,	siType=	        2, lPrec=	10, lBegPos=	789, lEndPos=	797, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  16	, szName="PasswordAnswer3" ,	siType=	       1, lPrec=	161, lBegPos=	799, lEndPos=	961, lMaxLen=	162 },
new stHdrOO4Ocol() { siColId=  17	, szName="FailedPWAttemptCount" ,	siType=	        2, lPrec=	5, lBegPos=	963, lEndPos=	971, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  18	, szName="FailedPWAttemptDate" ,	siType=	        12, lPrec=	1, lBegPos=	973, lEndPos=	981, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  19	, szName="FailedPWAttemptTime" ,	siType=	        2, lPrec=	10, lBegPos=	983, lEndPos=	991, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  20	, szName="PwdLastChanged" ,	siType=	        12, lPrec=	1, lBegPos=	993, lEndPos=	1001, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  21	, szName="MsgAccess" ,	siType=	        2, lPrec=	5, lBegPos=	1003, lEndPos=	1011, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  22	, szName="LastAccessDateTime" ,	siType=	        12, lPrec=	1, lBegPos=	1013, lEndPos=	1021, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  23	, szName="IsNoAccess" ,	siType=	        2, lPrec=	5, lBegPos=	1023, lEndPos=	1031, lMaxLen=	8 },
new stHdrOO4Ocol() { siColId=  24	, szName="LastEmailDateTime" ,	siType=	        12, lPrec=	1, lBegPos=	1033, lEndPos=	1041, lMaxLen=	8 }
            };

            List<stHdrOO4Oindex> temp = new List<stHdrOO4Oindex>();

            temp.Add(new stHdrOO4Oindex() { szTableName = "IUSER", siIdxId = 1, szName = "IUSERS_USERNAME", siPrimary = 0, siUnique = 1, siColIdxId = new short[1] { 0 }, siFldsInKey = 1, lKeyLen = 0 });
            // siColIdxId 9 lines up with siColId 9, Audit. Its 8 bytes plus the two-byte gap give
            // lKeyLen 10.
            temp.Add(new stHdrOO4Oindex() { szTableName = "IUSER", siIdxId = 2, szName = "IUSER_AUDIT", siPrimary = 0, siUnique = 0, siColIdxId = new short[1] { 9 }, siFldsInKey = 1, lKeyLen = 10 });
            // This is the third entry, so its zero-based position 2 is what the header below
            // stores as siPrimaryIdx.
            temp.Add(new stHdrOO4Oindex() { szTableName = "IUSER", siIdxId = 3, szName = "IUSER_PRIMARY", siPrimary = 1, siUnique = 1, siColIdxId = new short[1] { 1 }, siFldsInKey = 1, lKeyLen = 10 });
            // This key has two fields, so siFldsInKey equals the array length. The ids 2 and 3
            // line up with Type and Id, and each adds 8 bytes plus a two-byte gap, giving lKeyLen
            // 20.
            temp.Add(new stHdrOO4Oindex() { szTableName = "IUSER", siIdxId = 4, szName = "IUSER_TYPEID", siPrimary = 0, siUnique = 0, siColIdxId = new short[2] { 2, 3 }, siFldsInKey = 2, lKeyLen = 20 });

            IUSER_idx = temp;

            // lRecSize 1043 is LastEmailDateTime's lEndPos, 1041, plus two. siNumCol 24 and
            // siNumIdx 4 repeat the list counts and must change if a column or index is added.
            IUSER_tab = new stHdrOO4Otbl() { szTableName = "IUSER", siNumCol = 24, lRecSize = 1043, lBufSize = 1138, pColumn = IUSER_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = IUSER_idx };
        } // End method

    }
}
