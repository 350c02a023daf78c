/*
 * Describes the REFERRAL table's fixed layout as plain data. The constructor fills a list of 36
 * column descriptors and a list with one index descriptor, then builds a table descriptor that
 * points at both lists. GetTableDefn hands back that table descriptor, so a caller reaches the
 * whole definition through one object. Nothing is read or computed at run time: every position,
 * size and count is a literal, and these literals have to be kept consistent with each other by
 * hand. The table descriptor holds the same list objects as the two list properties, so later
 * changes to the contents of those lists show through it.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// Each new instance rebuilds the full definition from literals, so two instances hold separate
    /// lists with equal contents. Nothing is cached or shared between instances.
    /// </summary>
    public class REFERRAL {
        /// <summary>
        /// Column descriptors in siColId order. The ids run 1 to 36 with no gaps, so a column's
        /// list position is its siColId minus one, and siNumCol in the table descriptor repeats the
        /// count.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }
        /// <summary>
        /// Holds a single index entry. Adding another means also raising siNumIdx in the table
        /// descriptor, because that count is a literal and is not read from this list.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }

        /// <summary>
        /// Built last in the constructor. Its pColumn and pIndex are assigned the two list
        /// references above, not new lists, so it stays tied to them unless a setter later swaps in
        /// another list.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_tab { get; set; }

        /// <summary>
        /// Does no work or checking of its own. It returns whatever REFERRAL_tab currently holds,
        /// which is the constructor's descriptor unless the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn ()
        {
            return REFERRAL_tab;
        }

        /// <summary>
        /// The parts are built in a fixed order: columns, then index, then table. The table
        /// initializer reads REFERRAL_col and REFERRAL_idx, so building it first would capture null
        /// for both.
        /// </summary>
        public REFERRAL() 
        {
            // Layout rule kept by every entry: lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes after the previous lEndPos. For example, Name starts at 20
            // with lMaxLen 31, so it ends at 51, and Address1 starts at 53. Widening one column
            // means shifting every later lBegPos and lEndPos as well as lRecSize.
            REFERRAL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {
                    // For siType 96 and siType 1 entries, lMaxLen is lPrec plus one (Comment: 4000
                    // gives 4001). Every siType 2 entry uses lMaxLen 8 whatever its lPrec: 10 for
                    // Referral and Audit, 5 for Type, Deleted, FromTo and IsTIN.
                    siColId = 1,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Name",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Address1",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Address2",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 86,
                    lEndPos = 117,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "City",
                    siType = 96,
                    lPrec = 24,
                    lBegPos = 119,
                    lEndPos = 144,
                    lMaxLen = 25
                },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "Province",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 146,
                    lEndPos = 153,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 155,
                    lEndPos = 171,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "Area",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 173,
                    lEndPos = 178,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Phone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 180,
                    lEndPos = 189,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Ext",
                    siType = 1,
                    lPrec = 6,
                    lBegPos = 191,
                    lEndPos = 198,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "Comment",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 200,
                    lEndPos = 4201,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "Clinical1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4203,
                    lEndPos = 4210,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "Clinical2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4212,
                    lEndPos = 4219,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "Clinical3",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4221,
                    lEndPos = 4228,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "Clinical4",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4230,
                    lEndPos = 4237,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "Clinical5",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4239,
                    lEndPos = 4246,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "Office1",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4248,
                    lEndPos = 4255,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "Office2",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4257,
                    lEndPos = 4264,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 20,
                    szName = "Office3",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4266,
                    lEndPos = 4273,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 21,
                    szName = "Office4",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4275,
                    lEndPos = 4282,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 22,
                    szName = "Office5",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 4284,
                    lEndPos = 4291,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol() {
                    siColId = 23,
                    szName = "First",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4293,
                    lEndPos = 4309,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol() {
                    siColId = 24,
                    szName = "Title",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4311,
                    lEndPos = 4327,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol() {
                    siColId = 25,
                    szName = "Middle",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4329,
                    lEndPos = 4345,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol() {
                    siColId = 26,
                    szName = "AddressOther",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 4347,
                    lEndPos = 4363,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol() {
                    siColId = 27,
                    szName = "IDNumber",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 4365,
                    lEndPos = 4376,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId = 28,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4378,
                    lEndPos = 4386,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 29,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4388,
                    lEndPos = 4396,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 30,
                    szName = "FromTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4398,
                    lEndPos = 4406,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 31,
                    szName = "ClaimSpecCode",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 4408,
                    lEndPos = 4419,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId = 32,
                    szName = "FaxArea",
                    siType = 96,
                    lPrec = 4,
                    lBegPos = 4421,
                    lEndPos = 4426,
                    lMaxLen = 5
                },
                new stHdrOO4Ocol() {
                    siColId = 33,
                    szName = "FaxPhone",
                    siType = 96,
                    lPrec = 8,
                    lBegPos = 4428,
                    lEndPos = 4437,
                    lMaxLen = 9
                },
                new stHdrOO4Ocol() {
                    siColId = 34,
                    szName = "Email",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 4439,
                    lEndPos = 4540,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol() {
                    siColId = 35,
                    szName = "NPI",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 4542,
                    lEndPos = 4553,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId = 36,
                    szName = "IsTIN",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4555,
                    lEndPos = 4563,
                    lMaxLen = 8
                }
            };
            // The key names its column by siColId, so the 1 in siColIdxId is the Referral column.
            // siFldsInKey matches the array's length of one. lKeyLen 10 equals that column's
            // lPrec, not its lMaxLen of 8.
            REFERRAL_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex() {
                    // This name repeats the table descriptor's szTableName as a separate literal,
                    // so renaming the table means changing both strings. siIdxId counts from 1
                    // here, while the table's siPrimaryIdx counts list positions from 0.
                    szTableName = "REFERRAL",
                    siIdxId = 1,
                    szName = "REFERRAL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };

            // lRecSize is the last column's lEndPos plus the same two-byte step: IsTIN ends at
            // 4563, giving 4565. siNumCol 36 and siNumIdx 1 repeat the list counts by hand.
            // siPrimaryIdx 0 is the list position of the only index, the one marked siPrimary 1.
            // lBufSize 4658 is a separate literal, 93 above lRecSize, and no code here derives it.
            REFERRAL_tab = new stHdrOO4Otbl() {
                szTableName = "REFERRAL",
                siNumCol = 36,
                lRecSize = 4565,
                lBufSize = 4658,
                pColumn = REFERRAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFERRAL_idx
            };
        }
    }
}
