/*
 * Describes the IUSERH table as plain data: twenty-five column descriptors, two index descriptors,
 * and a table descriptor that gathers them with fixed counts and sizes. Property initializers
 * build the column and index lists first. The constructor then wraps them into the table
 * descriptor, and GetTableDefn hands that descriptor to callers. Nothing here reads or writes
 * storage, and every value is a literal. Positions, counts and key lengths therefore stay
 * consistent only if they are edited together whenever a column or index changes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each new IUSERH builds its own column list, index list and table descriptor from the
    /// initializers and constructor below, so two instances never share these lists. The class
    /// keeps no other state.
    /// </summary>
    public class IUSERH
    {
        // ============================================================== //
        // COLUMN DEFINITION
        // ============================================================== //
        public List<stHdrOO4Ocol> IUSERH_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol() {
                // Columns are laid out back to back: each slot runs from lBegPos to lEndPos =
                // lBegPos + lMaxLen, and the next column begins two positions after that end. For
                // example, UserName begins at 40 with lMaxLen 101, ends at 141, and Password
                // begins at 143. Type 2 and type 12 columns here all have lMaxLen 8, while type 1
                // columns have lMaxLen = lPrec + 1 (UserName: 100 + 1 = 101). siColId counts 1 to
                // 25 in list order, and the index entries use it to name key columns. Inserting a
                // column therefore shifts every later position and id.
                siColId = 1,
                szName = "iUserH",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 2,
                szName = "iUser",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 3,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 4,
                szName = "Id",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 5,
                szName = "UserName",
                siType = 1,
                lPrec = 100,
                lBegPos = 40,
                lEndPos = 141,
                lMaxLen = 101
            },
            new stHdrOO4Ocol() {
                siColId = 6,
                szName = "Password",
                siType = 1,
                lPrec = 255,
                lBegPos = 143,
                lEndPos = 399,
                lMaxLen = 256
            },
            new stHdrOO4Ocol() {
                siColId = 7,
                szName = "IsTemp",
                siType = 2,
                lPrec = 5,
                lBegPos = 401,
                lEndPos = 409,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 8,
                szName = "IsAgreed",
                siType = 2,
                lPrec = 5,
                lBegPos = 411,
                lEndPos = 419,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 9,
                szName = "IsLocked",
                siType = 2,
                lPrec = 5,
                lBegPos = 421,
                lEndPos = 429,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 10,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 431,
                lEndPos = 439,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 11,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 441,
                lEndPos = 449,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 12,
                szName = "PasswordQuestion1",
                siType = 2,
                lPrec = 10,
                lBegPos = 451,
                lEndPos = 459,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 13,
                szName = "PasswordAnswer1",
                siType = 1,
                lPrec = 161,
                lBegPos = 461,
                lEndPos = 623,
                lMaxLen = 162
            },
            new stHdrOO4Ocol() {
                siColId = 14,
                szName = "PasswordQuestion2",
                siType = 2,
                lPrec = 10,
                lBegPos = 625,
                lEndPos = 633,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 15,
                szName = "PasswordAnswer2",
                siType = 1,
                lPrec = 161,
                lBegPos = 635,
                lEndPos = 797,
                lMaxLen = 162
            },
            new stHdrOO4Ocol() {
                siColId = 16,
                szName = "PasswordQuestion3",
                siType = 2,
                lPrec = 10,
                lBegPos = 799,
                lEndPos = 807,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 17,
                szName = "PasswordAnswer3",
                siType = 1,
                lPrec = 161,
                lBegPos = 809,
                lEndPos = 971,
                lMaxLen = 162
            },
            new stHdrOO4Ocol() {
                siColId = 18,
                szName = "FailedPWAttemptCount",
                siType = 2,
                lPrec = 5,
                lBegPos = 973,
                lEndPos = 981,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 19,
                szName = "FailedPWAttemptDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 983,
                lEndPos = 991,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 20,
                szName = "FailedPWAttemptTime",
                siType = 2,
                lPrec = 10,
                lBegPos = 993,
                lEndPos = 1001,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 21,
                szName = "PwdLastChanged",
                siType = 12,
                lPrec = 1,
                lBegPos = 1003,
                lEndPos = 1011,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 22,
                szName = "MsgAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1013,
                lEndPos = 1021,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 23,
                szName = "LastAccessDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1023,
                lEndPos = 1031,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 24,
                szName = "IsNoAccess",
                siType = 2,
                lPrec = 5,
                lBegPos = 1033,
                lEndPos = 1041,
                lMaxLen = 8
            },
            new stHdrOO4Ocol() {
                siColId = 25,
                szName = "LastEmailDateTime",
                siType = 12,
                lPrec = 1,
                lBegPos = 1043,
                lEndPos = 1051,
                lMaxLen = 8
            }
        };

        // ============================================================== //
        // INDEX DEFINITION
        // ============================================================== //
        public List<stHdrOO4Oindex> IUSERH_idx { get; set; } = new List<stHdrOO4Oindex>(){
        
            new stHdrOO4Oindex() {

                                    // siColIdxId holds siColId values, not list positions: { 2 }
                                    // is iUser, and the second entry's { 1 } is iUserH. lKeyLen is
                                    // the sum of lMaxLen + 2 over the key columns, which is each
                                    // key column's full slot width; iUser gives 8 + 2 = 10, and
                                    // iUserH gives the same. siFldsInKey equals the number of ids
                                    // in siColIdxId. siIdxId numbers the entries 1 and 2 in list
                                    // order, with the primary entry placed second.
                                    szTableName = "IUSERH",
                                    siIdxId = 1,
                                    szName = "IUSERH_IUSER",
                                    siPrimary = 0,
                                    siUnique = 0,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[] { 2 }
                                },
            new stHdrOO4Oindex() {

                                    szTableName = "IUSERH",
                                    siIdxId = 2,
                                    szName = "IUSERH_PRIMARY",
                                    siPrimary = 1,
                                    siUnique = 1,
                                    siFldsInKey = 1,
                                    lKeyLen = 10,
                                    siColIdxId = new short[] { 1 }
                                }
        };

        // ============================================================== //
        // TABLE DEFINITION
        // ============================================================== //
        public stHdrOO4Otbl IUSERH_tab { get; set; }

        /// <summary>
        /// The constructor body runs only after the property initializers, so IUSERH_col and
        /// IUSERH_idx are already filled when the descriptor below takes them as pColumn and
        /// pIndex.
        /// </summary>
        public IUSERH()
        {
            // siNumCol 25 and siNumIdx 2 repeat the list counts as literals rather than reading
            // them, so adding a column or index means changing them too. lRecSize is the last
            // slot's end plus the two-position gap: LastEmailDateTime ends at 1051, giving 1053.
            // siPrimaryIdx is the zero-based position in IUSERH_idx of the entry with siPrimary =
            // 1. IUSERH_PRIMARY is second, so the value is 1, which equals its siIdxId minus one.
            // lBufSize 1154 follows no rule visible here and is kept as given.
            IUSERH_tab = new stHdrOO4Otbl() { 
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

        /// <summary>
        /// Builds nothing: it returns whatever IUSERH_tab currently holds. That is the descriptor
        /// made in the constructor unless a caller has since assigned the public property, so
        /// repeated calls see the same value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IUSERH_tab;
        }

    
    }
}
