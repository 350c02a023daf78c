/*
 * Holds the layout of the REFERRAL table as literal data. The constructor lists thirty-six column
 * entries with their types, precisions and byte ranges, adds one primary index over the first
 * column, and wraps both lists in a table entry with the column count, record size and buffer
 * size. GetTableDefn returns that assembled entry for callers that need the whole definition.
 * Unlike the two request tables, most columns here use siType 96 with small, differing precisions,
 * so widths vary from 5 to 4001 bytes.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// The class is named REFERRAL, and every table and index name inside it uses that exact
    /// string.
    /// </summary>
    public class REFERRAL
    {
        /// <summary>
        /// Thirty-six entries with siColId 1 to 36 in order. The table entry's siNumCol must equal
        /// this count.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }
        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }
        /// <summary>
        /// Shares the column and index list objects with the properties above. Reassigning those
        /// properties later does not update this entry.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_tab { get; set; }
        /// <summary>
        /// Hands back the stored table entry as the constructor left it. The entry is not rebuilt
        /// on each call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return REFERRAL_tab;
        }
        /// <summary>
        /// Positions chain through all thirty-six columns: each begins two bytes after the previous
        /// lEndPos. A change in one column's lMaxLen shifts every column after it and lRecSize.
        /// </summary>
        public REFERRAL() {
    // For siType 96 and siType 1 columns, lMaxLen is lPrec plus one: Name has lPrec 30 and width
    // 31, and Comment has lPrec 4000 and width 4001. siType 2 columns always take 8 bytes, whether
    // lPrec is 10, as for Referral and Audit, or 5, as for Type, Deleted, FromTo and IsTIN.
    REFERRAL_col = new List<stHdrOO4Ocol>() {
        new stHdrOO4Ocol() {
            // Worked example of the chain: Referral covers 0 to 8, Type 10 to 18, and Name 20 to
            // 51. Comment then spans 200 to 4201, which is why Clinical1 starts as late as 4203.
            // IsTIN ends at 4563, so lRecSize is 4563 + 2 = 4565. lBufSize 4658 is a separate
            // literal 93 above that, and no shown code derives it from the columns.
            siColId = 1, szName = "Referral", siType = 2,
            lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8
        },
        new stHdrOO4Ocol() {
            siColId = 2, szName = "Type", siType = 2,
            lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
        },
        new stHdrOO4Ocol() {
            siColId = 3, szName = "Name", siType = 96,
            lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31
        },
        new stHdrOO4Ocol() {
            siColId = 4, szName = "Address1", siType = 96,
            lPrec = 30, lBegPos = 53, lEndPos = 84, lMaxLen = 31
        },
        new stHdrOO4Ocol() {
            siColId = 5, szName = "Address2", siType = 96,
            lPrec = 30, lBegPos = 86, lEndPos = 117, lMaxLen = 31
        },
        new stHdrOO4Ocol() {
            siColId = 6, szName = "City", siType = 96,
            lPrec = 24, lBegPos = 119, lEndPos = 144, lMaxLen = 25
        },
        new stHdrOO4Ocol() {
            siColId = 7, szName = "Province", siType = 96,
            lPrec = 6, lBegPos = 146, lEndPos = 153, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 8, szName = "Postal", siType = 96,
            lPrec = 15, lBegPos = 155, lEndPos = 171, lMaxLen = 16
        },
        new stHdrOO4Ocol() {
            siColId = 9, szName = "Area", siType = 96,
            lPrec = 4, lBegPos = 173, lEndPos = 178, lMaxLen = 5
        },
        new stHdrOO4Ocol() {
            siColId = 10, szName = "Phone", siType = 96,
            lPrec = 8, lBegPos = 180, lEndPos = 189, lMaxLen = 9
        },
        new stHdrOO4Ocol() {
            siColId = 11, szName = "Ext", siType = 1,
            lPrec = 6, lBegPos = 191, lEndPos = 198, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 12, szName = "Comment", siType = 1,
            lPrec = 4000, lBegPos = 200, lEndPos = 4201, lMaxLen = 4001
        },
        new stHdrOO4Ocol() {
            siColId = 13, szName = "Clinical1", siType = 96,
            lPrec = 6, lBegPos = 4203, lEndPos = 4210, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 14, szName = "Clinical2", siType = 96,
            lPrec = 6, lBegPos = 4212, lEndPos = 4219, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 15, szName = "Clinical3", siType = 96,
            lPrec = 6, lBegPos = 4221, lEndPos = 4228, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 16, szName = "Clinical4", siType = 96,
            lPrec = 6, lBegPos = 4230, lEndPos = 4237, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 17, szName = "Clinical5", siType = 96,
            lPrec = 6, lBegPos = 4239, lEndPos = 4246, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 18, szName = "Office1", siType = 96,
            lPrec = 6, lBegPos = 4248, lEndPos = 4255, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 19, szName = "Office2", siType = 96,
            lPrec = 6, lBegPos = 4257, lEndPos = 4264, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 20, szName = "Office3", siType = 96,
            lPrec = 6, lBegPos = 4266, lEndPos = 4273, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 21, szName = "Office4", siType = 96,
            lPrec = 6, lBegPos = 4275, lEndPos = 4282, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 22, szName = "Office5", siType = 96,
            lPrec = 6, lBegPos = 4284, lEndPos = 4291, lMaxLen = 7
        },
        new stHdrOO4Ocol() {
            siColId = 23, szName = "First", siType = 96,
            lPrec = 15, lBegPos = 4293, lEndPos = 4309, lMaxLen = 16
        },
        new stHdrOO4Ocol() {
            siColId = 24, szName = "Title", siType = 96,
            lPrec = 15, lBegPos = 4311, lEndPos = 4327, lMaxLen = 16
        },
        new stHdrOO4Ocol() {
            siColId = 25, szName = "Middle", siType = 96,
            lPrec = 15, lBegPos = 4329, lEndPos = 4345, lMaxLen = 16
        },
        new stHdrOO4Ocol() {
            siColId = 26, szName = "AddressOther", siType = 96,
            lPrec = 15, lBegPos = 4347, lEndPos = 4363, lMaxLen = 16
        },
        new stHdrOO4Ocol() {
            siColId = 27, szName = "IDNumber", siType = 96,
            lPrec = 10, lBegPos = 4365, lEndPos = 4376, lMaxLen = 11
        },
        new stHdrOO4Ocol() {
            siColId = 28, szName = "Deleted", siType = 2,
            lPrec = 5, lBegPos = 4378, lEndPos = 4386, lMaxLen = 8
        },
        new stHdrOO4Ocol() {
            siColId = 29, szName = "Audit", siType = 2,
            lPrec = 10, lBegPos = 4388, lEndPos = 4396, lMaxLen = 8
        },
        new stHdrOO4Ocol() {
            siColId = 30, szName = "FromTo", siType = 2,
            lPrec = 5, lBegPos = 4398, lEndPos = 4406, lMaxLen = 8
        },
        new stHdrOO4Ocol() {
            siColId = 31, szName = "ClaimSpecCode", siType = 96,
            lPrec = 10, lBegPos = 4408, lEndPos = 4419, lMaxLen = 11
        },
        new stHdrOO4Ocol() {
            siColId = 32, szName = "FaxArea", siType = 96,
            lPrec = 4, lBegPos = 4421, lEndPos = 4426, lMaxLen = 5
        },
        new stHdrOO4Ocol() {
            siColId = 33, szName = "FaxPhone", siType = 96,
            lPrec = 8, lBegPos = 4428, lEndPos = 4437, lMaxLen = 9
        },
        new stHdrOO4Ocol() {
            siColId = 34, szName = "Email", siType = 1,
            lPrec = 100, lBegPos = 4439, lEndPos = 4540, lMaxLen = 101
        },
        new stHdrOO4Ocol() {
            siColId = 35, szName = "NPI", siType = 1,
            lPrec = 10, lBegPos = 4542, lEndPos = 4553, lMaxLen = 11
        },
        new stHdrOO4Ocol() {
            siColId = 36, szName = "IsTIN", siType = 2,
            lPrec = 5, lBegPos = 4555, lEndPos = 4563, lMaxLen = 8
        }
    };

            // Define Index for the table
            REFERRAL_idx = new List<stHdrOO4Oindex>
                {
                    new stHdrOO4Oindex
                    {
                        // The only index, both primary and unique, covers one field: siColIdxId {
                        // 1 } names Referral by siColId, and lKeyLen 10 equals Referral's lPrec.
                        // The table entry's siPrimaryIdx of 0 matches this entry's position in the
                        // list rather than its siIdxId of 1, so adding an index entry ahead of it
                        // changes which position is primary.
                        szTableName = "REFERRAL", siIdxId = 1, szName = "REFERRAL_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                    }
                };

            // Table Definition for REFERRAL
            this.REFERRAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFERRAL",
                siNumCol = 36,
                lRecSize = 4565,
                lBufSize = 4658,
                pColumn = this.REFERRAL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.REFERRAL_idx,
            };
        }

    }
}
