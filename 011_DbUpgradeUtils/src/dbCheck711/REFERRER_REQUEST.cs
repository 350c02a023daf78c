/*
 * Gives the REFERRER_REQUEST table's layout as fixed data, in the same shape as the other table
 * classes. The constructor first creates 20 column descriptors, then one primary index on the Id
 * column, and finally a table descriptor that refers to both lists. GetTableDefn hands that
 * descriptor to callers. The positions chain from column to column, and the record size is taken
 * from the last column, so any width change affects everything after it.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    /// <summary>
    /// Holds no state beyond these three properties, all filled in by the constructor.
    /// </summary>
    public class REFERRER_REQUEST {
        /// <summary>
        /// Twenty entries with siColId 1 to 20 in list order. Most are siType 1 with lPrec 255 and
        /// lMaxLen 256, so the record is dominated by these 256-byte text slots.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRER_REQUEST_col { get; set; }
        /// <summary>
        /// One index entry, counted by siNumIdx in the table descriptor.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRER_REQUEST_idx { get; set; }

        /// <summary>
        /// Points at the two lists above rather than copies, so edits to their contents are visible
        /// through it.
        /// </summary>
        public stHdrOO4Otbl REFERRER_REQUEST_tab { get; set; }

        /// <summary>
        /// Returns the stored descriptor; it builds and checks nothing.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn ()
        {
            // Yields null only if the public setter has been used to clear the property.
            return REFERRER_REQUEST_tab;
        }
        /// <summary>
        /// Columns and index are created before the table descriptor because its initializer
        /// captures both list properties.
        /// </summary>
        public REFERRER_REQUEST() 
        {
            // Positions follow one rule: lEndPos is lBegPos plus lMaxLen, and the next column
            // begins two bytes later. For example, Referral spans 288 to 296 (288 + 8), and
            // LastName starts at 298.
            REFERRER_REQUEST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {
                    // siType 2 columns here use lPrec 10 with lMaxLen 8, and the siType 12 column
                    // uses lPrec 1 with lMaxLen 8. NOTE, the only siType 112 column, has lPrec 1
                    // and lMaxLen 484, spanning 2878 to 3362.
                    siColId = 1,
                    szName = "Id",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "axiUmApiLogId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "ExternalId",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 20,
                    lEndPos = 276,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "CreateDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 5,
                    szName = "Referral",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId = 6,
                    szName = "LastName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 298,
                    lEndPos = 554,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 7,
                    szName = "FirstName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 556,
                    lEndPos = 812,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 8,
                    szName = "StreetAddress",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 814,
                    lEndPos = 1070,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 9,
                    szName = "City",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1072,
                    lEndPos = 1328,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 10,
                    szName = "Province",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1330,
                    lEndPos = 1586,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 11,
                    szName = "Postal",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1588,
                    lEndPos = 1844,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 12,
                    szName = "OfficePhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 1846,
                    lEndPos = 2102,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 13,
                    szName = "ExternalIdType",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2104,
                    lEndPos = 2360,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 14,
                    szName = "Title",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2362,
                    lEndPos = 2618,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 15,
                    szName = "Email",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 2620,
                    lEndPos = 2876,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 16,
                    szName = "NOTE",
                    siType = 112,
                    lPrec = 1,
                    lBegPos = 2878,
                    lEndPos = 3362,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol() {
                    siColId = 17,
                    szName = "MiddleName",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3364,
                    lEndPos = 3620,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 18,
                    szName = "Source",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3622,
                    lEndPos = 3878,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 19,
                    szName = "FaxPhone",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 3880,
                    lEndPos = 4136,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol() {
                    siColId = 20,
                    szName = "AddressOther",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 4138,
                    lEndPos = 4394,
                    lMaxLen = 256
                }
            };
            // The key names siColId 1, the Id column. siFldsInKey 1 matches the one-element array,
            // and lKeyLen 10 matches Id's lPrec.
            REFERRER_REQUEST_idx = new List<stHdrOO4Oindex> 
            {
                new stHdrOO4Oindex() {
                    // Repeats the table descriptor's szTableName as its own literal, so the two
                    // have to be changed together.
                    szTableName = "REFERRER_REQUEST",
                    siIdxId = 1,
                    szName = "REFERRER_REQUEST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };

            // lRecSize 4396 is AddressOther's lEndPos of 4394 plus two. siNumCol 20 and siNumIdx 1
            // restate the list sizes. siPrimaryIdx 0 is the list position of the only index.
            // lBufSize 4446 is a separate literal, 50 above lRecSize, and nothing here computes
            // it.
            REFERRER_REQUEST_tab = new stHdrOO4Otbl() {
                szTableName = "REFERRER_REQUEST",
                siNumCol = 20,
                lRecSize = 4396,
                lBufSize = 4446,
                pColumn = REFERRER_REQUEST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = REFERRER_REQUEST_idx
            };
        }
    }
}
