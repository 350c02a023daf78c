/*
 * Describes the IUSER table in memory: twenty-four column descriptors with byte offsets inside a
 * record, four index descriptors that name their key columns by siColId, and one table descriptor
 * holding both lists with column, index and size totals. The constructor builds everything in a
 * fixed order: columns first, then indexes, then the table descriptor that takes both lists.
 * GetTableDefn just returns that descriptor, so an instance is ready as soon as it is constructed.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck713
{
    public class IUSER
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 24; index entries refer back to these
        /// ids, so renumbering a column means updating every siColIdxId that names it.
        /// </summary>
        public List<stHdrOO4Ocol> IUSER_col { get; set; }
        public List<stHdrOO4Oindex> IUSER_idx { get; set; }
        public stHdrOO4Otbl IUSER_tab { get; set; }

        /// <summary>
        /// Returns IUSER_tab as it stands; after construction that is the descriptor built below,
        /// unless a caller has since assigned another through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }

        public IUSER()
        {

            // Offsets follow one rule: a column spans lBegPos to lEndPos = lBegPos + lMaxLen, and
            // the next column starts 2 bytes after that end. siType 2 and 12 columns take 8 bytes
            // and siType 1 columns take lPrec + 1, so UserName with lPrec 100 has lMaxLen 101 and
            // runs from 30 to 131, putting Password at 133. Changing any size shifts every later
            // offset and lRecSize.
            IUSER_col = new List<stHdrOO4Ocol>()
        {
        new stHdrOO4Ocol
        {
        siColId=1,
        szName="iUser",
        siType=2,
        lPrec=10,
        lBegPos=0,
        lEndPos=8,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=2,
        szName="Type",
        siType=2,
        lPrec=5,
        lBegPos=10,
        lEndPos=18,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=3,
        szName="Id",
        siType=2,
        lPrec=10,
        lBegPos=20,
        lEndPos=28,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=4,
        szName="UserName",
        siType=1,
        lPrec=100,
        lBegPos=30,
        lEndPos=131,
        lMaxLen=101,
        },
        new stHdrOO4Ocol
        {
        siColId=5,
        szName="Password",
        siType=1,
        lPrec=255,
        lBegPos=133,
        lEndPos=389,
        lMaxLen=256,
        },
        new stHdrOO4Ocol
        {
        siColId=6,
        szName="IsTemp",
        siType=2,
        lPrec=5,
        lBegPos=391,
        lEndPos=399,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=7,
        szName="IsAgreed",
        siType=2,
        lPrec=5,
        lBegPos=401,
        lEndPos=409,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=8,
        szName="IsLocked",
        siType=2,
        lPrec=5,
        lBegPos=411,
        lEndPos=419,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=9,
        szName="Audit",
        siType=2,
        lPrec=10,
        lBegPos=421,
        lEndPos=429,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=10,
        szName="Deleted",
        siType=2,
        lPrec=5,
        lBegPos=431,
        lEndPos=439,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=11,
        szName="PasswordQuestion1",
        siType=2,
        lPrec=10,
        lBegPos=441,
        lEndPos=449,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=12,
        szName="PasswordAnswer1",
        siType=1,
        lPrec=161,
        lBegPos=451,
        lEndPos=613,
        lMaxLen=162,
        },
        new stHdrOO4Ocol
        {
        siColId=13,
        szName="PasswordQuestion2",
        siType=2,
        lPrec=10,
        lBegPos=615,
        lEndPos=623,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=14,
        szName="PasswordAnswer2",
        siType=1,
        lPrec=161,
        lBegPos=625,
        lEndPos=787,
        lMaxLen=162,
        },
        new stHdrOO4Ocol
        {
        siColId=15,
        szName="PasswordQuestion3",
        siType=2,
        lPrec=10,
        lBegPos=789,
        lEndPos=797,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=16,
        szName="PasswordAnswer3",
        siType=1,
        lPrec=161,
        lBegPos=799,
        lEndPos=961,
        lMaxLen=162,
        },
        new stHdrOO4Ocol
        {
        siColId=17,
        szName="FailedPWAttemptCount",
        siType=2,
        lPrec=5,
        lBegPos=963,
        lEndPos=971,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=18,
        szName="FailedPWAttemptDate",
        siType=12,
        lPrec=1,
        lBegPos=973,
        lEndPos=981,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=19,
        szName="FailedPWAttemptTime",
        siType=2,
        lPrec=10,
        lBegPos=983,
        lEndPos=991,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=20,
        szName="PwdLastChanged",
        siType=12,
        lPrec=1,
        lBegPos=993,
        lEndPos=1001,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=21,
        szName="MsgAccess",
        siType=2,
        lPrec=5,
        lBegPos=1003,
        lEndPos=1011,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=22,
        szName="LastAccessDateTime",
        siType=12,
        lPrec=1,
        lBegPos=1013,
        lEndPos=1021,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=23,
        szName="IsNoAccess",
        siType=2,
        lPrec=5,
        lBegPos=1023,
        lEndPos=1031,
        lMaxLen=8,
        },
        new stHdrOO4Ocol
        {
        siColId=24,
        szName="LastEmailDateTime",
        siType=12,
        lPrec=1,
        lBegPos=1033,
        lEndPos=1041,
        lMaxLen=8,
        },
        };

            // Order matters here: siPrimaryIdx in the table descriptor is a zero-based position in
            // this list, so inserting or reordering entries changes which one it points at.
            List<stHdrOO4Oindex> linner1 = new List<stHdrOO4Oindex>();
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName="IUSER",
                siIdxId=1,
                szName="IUSERS_USERNAME",
                siPrimary=0,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=0,
                siColIdxId= new short[] { 0},
            });
            // siColIdxId holds a 1-based siColId, here 9 for Audit, and lKeyLen adds 2 to the key
            // column's lMaxLen: 8 + 2 = 10.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "IUSER",
                siIdxId=2,
                szName="IUSER_AUDIT",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId= new short[] { 9},
            });
            // Keys on siColId 1, iUser, giving lKeyLen 8 + 2 = 10; as the third entry it sits at
            // position 2, the value given to siPrimaryIdx below.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "IUSER",
                siIdxId=3,
                szName="IUSER_PRIMARY",
                siPrimary=1,
                siUnique=1,
                siFldsInKey=1,
                lKeyLen=10,
                siColIdxId= new short[] { 1},
            });
            // A two-column key adds its parts: Type (siColId 2) and Id (siColId 3) each contribute
            // lMaxLen 8 plus 2, so lKeyLen is 20, and siFldsInKey matches the array length.
            linner1.Add(new stHdrOO4Oindex
            {
                szTableName = "IUSER",
                siIdxId=4,
                szName="IUSER_TYPEID",
                siPrimary=0,
                siUnique=0,
                siFldsInKey=2,
                lKeyLen=20,
                siColIdxId= new short[] { 2,3},
            });
            IUSER_idx = linner1;

            // Built last because it takes the values IUSER_col and IUSER_idx hold at that moment;
            // created earlier, pColumn and pIndex would receive null. siNumCol 24 and siNumIdx 4
            // are literals that must track the list counts, and lRecSize 1043 is the last column's
            // lEndPos, 1041, plus the 2-byte gap.
            IUSER_tab = new stHdrOO4Otbl()
            {
                szTableName = "IUSER",
                siNumCol = 24,
                lRecSize = 1043,
                lBufSize = 1138,
                pColumn = IUSER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = IUSER_idx,
            };
        }//end construct
    }//end class
}
