/*
 * Describes a five-column table named "ADDRESS" as fixed data. The constructor fills a list of
 * column descriptors with packed byte offsets, then a one-entry index list for the primary key,
 * then a table record that sums the column widths and refers to both lists. GetTableDefn hands out
 * that record. Every value comes from constant arithmetic; nothing is read at run time.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ADDRESS
    {
        #region PROPERTY
        /// <summary>
        /// Column descriptors in record order. The siColIdxId entries in the index hold these
        /// siColId values, not list positions: the key lists 5, and with five columns that can only
        /// be an id.
        /// </summary>
        public List<stHdrOO4Ocol> ADDRESS_col { get; set; }
        public List<stHdrOO4Oindex> ADDRESS_idx { get; set; }
        public stHdrOO4Otbl ADDRESS_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ADDRESS()
        {
            ADDRESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each column starts where the previous one's lMaxLen plus 2 ends: Postal
                    // 0–16, Street 18–49, HouseStart 51–58, HouseEnd 60–67, Flag 69–77. Type 96
                    // columns take lPrec + 1 bytes. The type 2 Flag takes 8 bytes regardless of
                    // its lPrec of 5.
                    siColId = 1,
                    szName = "Postal",
                    siType = 96,
                    lPrec = 15 + 0,
                    lBegPos = 0,
                    lEndPos = 0 + (15 + 1),
                    lMaxLen = (15 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Street",
                    siType = 96,
                    lPrec = 30 + 0,
                    lBegPos = 0 + ((15 + 1) + 2),
                    lEndPos = (0 + ((15 + 1) + 2)) + (30 + 1),
                    lMaxLen = (30 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "HouseStart",
                    siType = 96,
                    lPrec = 6 + 0,
                    lBegPos = (0 + ((15 + 1) + 2)) + ((30 + 1) + 2),
                    lEndPos = ((0 + ((15 + 1) + 2)) + ((30 + 1) + 2)) + (6 + 1),
                    lMaxLen = (6 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "HouseEnd",
                    siType = 96,
                    lPrec = 6 + 0,
                    lBegPos = ((0 + ((15 + 1) + 2)) + ((30 + 1) + 2)) + ((6 + 1) + 2),
                    lEndPos = (((0 + ((15 + 1) + 2)) + ((30 + 1) + 2)) + ((6 + 1) + 2)) + (6 + 1),
                    lMaxLen = (6 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((0 + ((15 + 1) + 2)) + ((30 + 1) + 2)) + ((6 + 1) + 2)) + ((6 + 1) + 2),
                    lEndPos = ((((0 + ((15 + 1) + 2)) + ((30 + 1) + 2)) + ((6 + 1) + 2)) + ((6 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            ADDRESS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key covers Postal, HouseStart and Flag, so lKeyLen adds only their slots
                    // and skips Street: 18 + 9 + 10 = 37. Widening a key column means changing
                    // this sum as well.
                    szTableName = "ADDRESS",
                    siIdxId = 1,
                    szName = "ADDRESS_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = (((15 + 1) + 2) + ((6 + 1) + 2)) + (8 + 2),
                    siColIdxId = new short[] {
                        1,
                        3,
                        5,
                    },
                },
            };

            // Built last because pColumn and pIndex read the two properties assigned above, which
            // are still null before then. lRecSize sums all five slots, 18 + 33 + 9 + 9 + 10 = 79,
            // which is Flag's start of 69 plus its 10-byte slot. lBufSize adds a fixed 11, giving
            // 90. siPrimaryIdx 0 is the list position of ADDRESS_PK.
            ADDRESS_tab = new stHdrOO4Otbl
            {
                szTableName = "ADDRESS",
                siNumCol = 5,
                lRecSize = ((((15 + 1) + 2) + ((30 + 1) + 2)) + (((6 + 1) + 2) + ((6 + 1) + 2))) + (8 + 2),
                lBufSize = (((((15 + 1) + 2) + ((30 + 1) + 2)) + (((6 + 1) + 2) + ((6 + 1) + 2))) + (8 + 2)) + 11,
                pColumn = this.ADDRESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ADDRESS_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns whatever ADDRESS_tab holds at call time. The property has a public setter, so
        /// the result is not necessarily the record built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ADDRESS_tab;
        }
        #endregion METHOD
    }
}
