/*
 * Builds an in-memory description of the REFERRAL table from literal values: 36 column records
 * giving each column's byte offsets within a record, one primary-key index on the first column,
 * and a table header that ties both lists together with counts and sizes. All the work happens in
 * the constructor. It fills the column list first, then the index list, and then the header that
 * points at those two lists, so the header has to be built last. Callers read the result through
 * GetTableDefn or the three public properties. None of the counts or sizes are derived from the
 * lists; each one is typed in, so the lists and the header numbers only agree as long as they are
 * edited together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    // REFERRAL - Generated Database Table Definition

    public class REFERRAL
    {
        #region Column Definition

        /// <summary>
        /// Holds the column records in siColId order, 1 through 36. The constructor assigns this
        /// same list instance to the header's pColumn. Adding or editing entries in this list
        /// therefore shows through the header as well. Assigning a new list to this property after
        /// construction does not do that: pColumn keeps pointing at the old list, and the header's
        /// siNumCol is not recomputed.
        /// </summary>
        public List<stHdrOO4Ocol> REFERRAL_col { get; set; }
        #endregion

        #region Index Definition

        /// <summary>
        /// Holds the index records. For this table the list has a single entry, the primary key.
        /// Like the column list, this instance is shared with the header's pIndex, so changes made
        /// inside the list are visible through the header. Replacing the property after
        /// construction does not update the header. Adding or removing entries also leaves siNumIdx
        /// at its literal value.
        /// </summary>
        public List<stHdrOO4Oindex> REFERRAL_idx { get; set; }
        #endregion

        #region Table Definition

        /// <summary>
        /// Table header combining the table name, counts, record sizes and the column and index
        /// lists. Its siNumCol, siNumIdx and lRecSize are literals kept in step with the lists by
        /// hand. siNumCol 36 equals the number of column entries, and siNumIdx 1 equals the number
        /// of index entries. lRecSize 4565 is the last column's lEndPos of 4563 plus the same
        /// 2-byte spacing that separates each column from the next. lBufSize is also a literal and
        /// is not computed from anything shown here.
        /// </summary>
        public stHdrOO4Otbl REFERRAL_tab { get; set; }
        #endregion

        #region Access method GetTableDefn

        /// <summary>
        /// Returns the header object that REFERRAL_tab currently holds, not a copy. Normally that
        /// is the one built by the constructor, but it can be a value assigned later through the
        /// public setter. A caller that changes fields on the returned object changes what every
        /// later call sees.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return REFERRAL_tab; }
        #endregion

        #region Constructor

        /// <summary>
        /// Builds the three structures in a fixed order: columns first, then indexes, then the
        /// header. The order matters because the header's pColumn and pIndex initialisers read
        /// REFERRAL_col and REFERRAL_idx at the moment the header is created. If the header were
        /// built earlier, it would capture null for both lists. The constructor takes no arguments,
        /// performs no I/O and uses only literal values, so every instance describes the same
        /// layout.
        /// </summary>
        public REFERRAL()
        {
            // Layout rules that hold for every entry below. First, lEndPos equals lBegPos plus
            // lMaxLen. Second, each column starts 2 bytes after the previous column's lEndPos. For
            // siType 96 and siType 1 entries, lMaxLen is lPrec plus 1 (Name: lPrec 30, lMaxLen 31;
            // Comment: 4000 and 4001). For siType 2 entries, lMaxLen is 8 whether lPrec is 10 or
            // 5. Widening or inserting a column therefore shifts the lBegPos and lEndPos of every
            // later column, and the header's lRecSize must move by the same amount.
            REFERRAL_col = new List<stHdrOO4Ocol>
            {
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    // Worked offsets: Referral spans 0 to 8, and Type begins at 10 (8 + 2) and
                    // ends at 18 (10 + 8). Name then runs from 20 to 51 (20 + 31), and Address1
                    // starts at 53. Comment is by far the widest column, running from 200 to 4201
                    // (200 + 4001). That is why every column after it, from Clinical1 at 4203 up
                    // to IsTIN ending at 4563, sits above offset 4200.
                    siColId = 1
                    ,szName = "Referral"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 0
                    ,lEndPos = 8
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 2
                    ,szName = "Type"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 10
                    ,lEndPos = 18
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 3
                    ,szName = "Name"
                    ,siType = 96
                    ,lPrec = 30
                    ,lBegPos = 20
                    ,lEndPos = 51
                    ,lMaxLen = 31
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 4
                    ,szName = "Address1"
                    ,siType = 96
                    ,lPrec = 30
                    ,lBegPos = 53
                    ,lEndPos = 84
                    ,lMaxLen = 31
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 5
                    ,szName = "Address2"
                    ,siType = 96
                    ,lPrec = 30
                    ,lBegPos = 86
                    ,lEndPos = 117
                    ,lMaxLen = 31
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 6
                    ,szName = "City"
                    ,siType = 96
                    ,lPrec = 24
                    ,lBegPos = 119
                    ,lEndPos = 144
                    ,lMaxLen = 25
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 7
                    ,szName = "Province"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 146
                    ,lEndPos = 153
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 8
                    ,szName = "Postal"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 155
                    ,lEndPos = 171
                    ,lMaxLen = 16
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 9
                    ,szName = "Area"
                    ,siType = 96
                    ,lPrec = 4
                    ,lBegPos = 173
                    ,lEndPos = 178
                    ,lMaxLen = 5
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 10
                    ,szName = "Phone"
                    ,siType = 96
                    ,lPrec = 8
                    ,lBegPos = 180
                    ,lEndPos = 189
                    ,lMaxLen = 9
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 11
                    ,szName = "Ext"
                    ,siType = 1
                    ,lPrec = 6
                    ,lBegPos = 191
                    ,lEndPos = 198
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 12
                    ,szName = "Comment"
                    ,siType = 1
                    ,lPrec = 4000
                    ,lBegPos = 200
                    ,lEndPos = 4201
                    ,lMaxLen = 4001
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 13
                    ,szName = "Clinical1"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4203
                    ,lEndPos = 4210
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 14
                    ,szName = "Clinical2"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4212
                    ,lEndPos = 4219
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 15
                    ,szName = "Clinical3"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4221
                    ,lEndPos = 4228
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 16
                    ,szName = "Clinical4"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4230
                    ,lEndPos = 4237
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 17
                    ,szName = "Clinical5"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4239
                    ,lEndPos = 4246
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 18
                    ,szName = "Office1"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4248
                    ,lEndPos = 4255
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 19
                    ,szName = "Office2"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4257
                    ,lEndPos = 4264
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 20
                    ,szName = "Office3"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4266
                    ,lEndPos = 4273
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 21
                    ,szName = "Office4"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4275
                    ,lEndPos = 4282
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 22
                    ,szName = "Office5"
                    ,siType = 96
                    ,lPrec = 6
                    ,lBegPos = 4284
                    ,lEndPos = 4291
                    ,lMaxLen = 7
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 23
                    ,szName = "First"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 4293
                    ,lEndPos = 4309
                    ,lMaxLen = 16
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 24
                    ,szName = "Title"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 4311
                    ,lEndPos = 4327
                    ,lMaxLen = 16
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 25
                    ,szName = "Middle"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 4329
                    ,lEndPos = 4345
                    ,lMaxLen = 16
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 26
                    ,szName = "AddressOther"
                    ,siType = 96
                    ,lPrec = 15
                    ,lBegPos = 4347
                    ,lEndPos = 4363
                    ,lMaxLen = 16
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 27
                    ,szName = "IDNumber"
                    ,siType = 96
                    ,lPrec = 10
                    ,lBegPos = 4365
                    ,lEndPos = 4376
                    ,lMaxLen = 11
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 28
                    ,szName = "Deleted"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 4378
                    ,lEndPos = 4386
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 29
                    ,szName = "Audit"
                    ,siType = 2
                    ,lPrec = 10
                    ,lBegPos = 4388
                    ,lEndPos = 4396
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 30
                    ,szName = "FromTo"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 4398
                    ,lEndPos = 4406
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 31
                    ,szName = "ClaimSpecCode"
                    ,siType = 96
                    ,lPrec = 10
                    ,lBegPos = 4408
                    ,lEndPos = 4419
                    ,lMaxLen = 11
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 32
                    ,szName = "FaxArea"
                    ,siType = 96
                    ,lPrec = 4
                    ,lBegPos = 4421
                    ,lEndPos = 4426
                    ,lMaxLen = 5
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 33
                    ,szName = "FaxPhone"
                    ,siType = 96
                    ,lPrec = 8
                    ,lBegPos = 4428
                    ,lEndPos = 4437
                    ,lMaxLen = 9
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 34
                    ,szName = "Email"
                    ,siType = 1
                    ,lPrec = 100
                    ,lBegPos = 4439
                    ,lEndPos = 4540
                    ,lMaxLen = 101
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 35
                    ,szName = "NPI"
                    ,siType = 1
                    ,lPrec = 10
                    ,lBegPos = 4542
                    ,lEndPos = 4553
                    ,lMaxLen = 11
                },
                // -------------------------------------------------------------------------
                new stHdrOO4Ocol()
                {
                    siColId = 36
                    ,szName = "IsTIN"
                    ,siType = 2
                    ,lPrec = 5
                    ,lBegPos = 4555
                    ,lEndPos = 4563
                    ,lMaxLen = 8
                },
                // -------------------------------------------------------------------------
            };
            // The only index is the primary key. Its siColIdxId {1} names the column whose siColId
            // is 1 (Referral), and siFldsInKey 1 matches the length of that array. lKeyLen 10
            // equals that column's lPrec, not its lMaxLen of 8. The entry is added at list
            // position 0, which equals the header's siPrimaryIdx value of 0, while the entry's own
            // siIdxId is 1. Adding a second index would need siNumIdx raised to match.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // -------------------------------------------------------------------------
            indexList.Add (new stHdrOO4Oindex()
            {
                szTableName = "REFERRAL"
                ,siIdxId = 1
                ,szName = "REFERRAL_PRIMARY"
                ,siPrimary = 1
                ,siUnique = 1
                ,siFldsInKey = 1
                ,lKeyLen = 10
                ,siColIdxId = new short[] {1}
            });
            // -------------------------------------------------------------------------
            REFERRAL_idx = indexList;
            // -------------------------------------------------------------------------
            REFERRAL_tab = new stHdrOO4Otbl()
            {
                szTableName = "REFERRAL"
                ,siNumCol = 36
                ,lRecSize = 4565
                ,lBufSize = 4658
                ,pColumn = REFERRAL_col
                ,siNumIdx = 1
                ,siPrimaryIdx = 0
                ,pIndex = REFERRAL_idx
            };
            // -------------------------------------------------------------------------
        }

        #endregion
    }
}
