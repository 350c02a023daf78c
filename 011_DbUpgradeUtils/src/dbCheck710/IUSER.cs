/*
 * Builds an in-memory description of the IUSER table: twenty-four columns with byte offsets and
 * sizes, four indexes, and a header that counts both and names which index is primary. The
 * constructor fills the column list, then the index list, then the header that is given both
 * lists, so the header has to come last. Indexes refer to columns by siColId, and the header
 * refers to the primary index by its zero-based list position. Column numbering, index order and
 * the counts are therefore kept in step only by hand. GetTableDefn just returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// All members are set in the constructor from literals. Nothing is loaded or computed, and
    /// each instance builds new lists of its own.
    /// </summary>
    public class IUSER
    {
        /// <summary>
        /// Entries run in siColId order 1 to 24. IUSER_AUDIT, IUSER_PRIMARY and IUSER_TYPEID name
        /// columns by these numbers (9, 1, and 2 with 3). Renumbering or removing a column means
        /// editing those siColIdxId arrays, and adding one means raising siNumCol in the header.
        /// </summary>
        public List<stHdrOO4Ocol> IUSER_col { get; set; }
        /// <summary>
        /// The Add order fixes each entry's list position, and siNumIdx 4 in the header equals the
        /// number of Add calls. Adding or removing an index means changing that count, and
        /// inserting one before IUSER_PRIMARY means changing siPrimaryIdx as well. Only
        /// IUSER_PRIMARY has siPrimary 1, and it also has siUnique 1.
        /// </summary>
        public List<stHdrOO4Oindex> IUSER_idx { get; set; }
        /// <summary>
        /// This is null until the constructor's last assignment, and the public setter lets a
        /// caller replace it afterwards.
        /// </summary>
        public stHdrOO4Otbl IUSER_tab { get; set; }

        /// <summary>
        /// Builds nothing itself. On a constructed instance it returns the header built there,
        /// unless a caller has since set IUSER_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSER_tab;
        }

        /// <summary>
        /// List of required elements
        /// </summary>
        public IUSER()
        {
            // For every entry, lBegPos is the previous lEndPos plus 2 and lEndPos is lBegPos plus
            // lMaxLen. siType 2 entries are 8 long whatever their lPrec, and siType 1 entries are
            // lPrec plus 1 long. UserName has lPrec 100, so lMaxLen is 101 and it spans 30 to 131.
            // Password then starts at 133, is 256 long and ends at 389, so IsTemp starts at 391.
            // Likewise PasswordAnswer1 (lPrec 161, lMaxLen 162) spans 451 to 613, which puts
            // PasswordQuestion2 at 615. Resizing any column shifts every later span and lRecSize.
            IUSER_col = new List<stHdrOO4Ocol>
            {
                //Colomn ID = 1
                new stHdrOO4Ocol{
                        // iUser, siColId 1, is the key column of IUSER_PRIMARY. The siType 12
                        // entries further down, such as FailedPWAttemptDate at 973 to 981, carry
                        // lPrec 1 yet still span 8 bytes, the same as the siType 2 entries around
                        // them.
                        siColId = 1,
                        szName = "iUser",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                //Colomn ID = 2
                new stHdrOO4Ocol{
                        siColId = 2,
                        szName = "Type",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
               //Colomn ID = 3
                new stHdrOO4Ocol{
                        siColId = 3,
                        szName = "Id",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                //Colomn ID = 4
                new stHdrOO4Ocol{
                        siColId = 4,
                        szName = "UserName",
                        siType = 1,
                        lPrec = 100,
                        lBegPos = 30,
                        lEndPos = 131,
                        lMaxLen = 101
                    },
                //Colomn ID = 5
                new stHdrOO4Ocol{
                        siColId = 5,
                        szName = "Password",
                        siType = 1,
                        lPrec = 255,
                        lBegPos = 133,
                        lEndPos = 389,
                        lMaxLen = 256
                    },
               //Colomn ID = 6
                new stHdrOO4Ocol{
                        siColId = 6,
                        szName = "IsTemp",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 391,
                        lEndPos = 399,
                        lMaxLen = 8
                    },
                //Colomn ID = 7
                new stHdrOO4Ocol{
                        siColId = 7,
                        szName = "IsAgreed",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 401,
                        lEndPos = 409,
                        lMaxLen = 8
                    },
                //Colomn ID = 8
                new stHdrOO4Ocol{
                        siColId = 8,
                        szName = "IsLocked",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 411,
                        lEndPos = 419,
                        lMaxLen = 8
                    },
                //Colomn ID = 9
                new stHdrOO4Ocol{
                        siColId = 9,
                        szName = "Audit",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 421,
                        lEndPos = 429,
                        lMaxLen = 8
                    },
                //Colomn ID = 10
                new stHdrOO4Ocol{
                        siColId = 10,
                        szName = "Deleted",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 431,
                        lEndPos = 439,
                        lMaxLen = 8
                    },
                //Colomn ID = 11
                new stHdrOO4Ocol{
                        siColId = 11,
                        szName = "PasswordQuestion1",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 441,
                        lEndPos = 449,
                        lMaxLen = 8
                    },
                //Colomn ID = 12
                new stHdrOO4Ocol{
                        siColId = 12,
                        szName = "PasswordAnswer1",
                        siType = 1,
                        lPrec = 161,
                        lBegPos = 451,
                        lEndPos = 613,
                        lMaxLen = 162
                    },
                //Colomn ID = 13
                new stHdrOO4Ocol{
                        siColId = 13,
                        szName = "PasswordQuestion2",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 615,
                        lEndPos = 623,
                        lMaxLen = 8
                    },
                //Colomn ID = 14
                new stHdrOO4Ocol{
                        siColId = 14,
                        szName = "PasswordAnswer2",
                        siType = 1,
                        lPrec = 161,
                        lBegPos = 625,
                        lEndPos = 787,
                        lMaxLen = 162
                    },
                //Colomn ID = 15
                new stHdrOO4Ocol{
                        siColId = 15,
                        szName = "PasswordQuestion3",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 789,
                        lEndPos = 797,
                        lMaxLen = 8
                    },
                //Colomn ID = 16
                new stHdrOO4Ocol{
                        siColId = 16,
                        szName = "PasswordAnswer3",
                        siType = 1,
                        lPrec = 161,
                        lBegPos = 799,
                        lEndPos = 961,
                        lMaxLen = 162
                    },
                //Colomn ID = 17
                new stHdrOO4Ocol{
                        siColId = 17,
                        szName = "FailedPWAttemptCount",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 963,
                        lEndPos = 971,
                        lMaxLen = 8
                    },
                //Colomn ID = 18
                new stHdrOO4Ocol{
                        siColId = 18,
                        szName = "FailedPWAttemptDate",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 973,
                        lEndPos = 981,
                        lMaxLen = 8
                    },
                //Colomn ID = 19
                new stHdrOO4Ocol{
                        siColId = 19,
                        szName = "FailedPWAttemptTime",
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 983,
                        lEndPos = 991,
                        lMaxLen = 8
                    },
                //Colomn ID = 20
                new stHdrOO4Ocol{
                        siColId = 20,
                        szName = "PwdLastChanged",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 993,
                        lEndPos = 1001,
                        lMaxLen = 8
                    },
                //Colomn ID = 21
                new stHdrOO4Ocol{
                        siColId = 21,
                        szName = "MsgAccess",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 1003,
                        lEndPos = 1011,
                        lMaxLen = 8
                    },
                //Colomn ID = 22
                new stHdrOO4Ocol{
                        siColId = 22,
                        szName = "LastAccessDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 1013,
                        lEndPos = 1021,
                        lMaxLen = 8
                    },
                //Colomn ID = 23
                new stHdrOO4Ocol{
                        siColId = 23,
                        szName = "IsNoAccess",
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 1023,
                        lEndPos = 1031,
                        lMaxLen = 8
                    },
                //Colomn ID = 24
                new stHdrOO4Ocol{
                        siColId = 24,
                        szName = "LastEmailDateTime",
                        siType = 12,
                        lPrec = 1,
                        lBegPos = 1033,
                        lEndPos = 1041,
                        lMaxLen = 8
                    }
            }; //IUSER_col

            //Index
            IUSER_idx = new List<stHdrOO4Oindex>();

            // IUSERS_USERNAME
            // siIdxId runs 1 to 4 in the order the entries are added. The list position, counted
            // from 0, is what siPrimaryIdx uses.
            IUSER_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "IUSER",
                siIdxId = 1,
                szName = "IUSERS_USERNAME",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1]
            });
            // IUSER_AUDIT
            // Non-unique key on siColId 9, Audit. lKeyLen 10 is 8 + 2.
            IUSER_idx.Add(new stHdrOO4Oindex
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
            // IUSER_PRIMARY
            // This is the third entry added, at zero-based position 2, which is the value the
            // table's siPrimaryIdx holds.
            IUSER_idx.Add(new stHdrOO4Oindex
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
            // IUSER_TYPEID
            // Two-column key on Type then Id. lKeyLen 20 is (8 + 2) for each of the two columns,
            // and siFldsInKey must match the array length of 2.
            IUSER_idx.Add(new stHdrOO4Oindex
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

            // siNumCol 24 and siNumIdx 4 equal the list counts. lRecSize 1043 is
            // LastEmailDateTime's lEndPos 1041 plus 2, so growing the last column or adding one
            // after it changes lRecSize. This runs after both lists are filled so pColumn and
            // pIndex receive them rather than null.
            IUSER_tab = new stHdrOO4Otbl
            {
                szTableName = "IUSER",
                siNumCol = 24,
                lRecSize = 1043,
                lBufSize = 1138,
                pColumn = IUSER_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = IUSER_idx
            }; //IUSER_tab
        } //End of IUSER:IUSER()


    } //End of IUSER
} //End of namespace
