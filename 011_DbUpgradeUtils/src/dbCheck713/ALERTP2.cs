/*
 * Lays out the thirteen-column "ALERTP2" table as fixed data: 8-byte type 2 and type 12 fields, a
 * 4001-byte Note and a 128-byte Description, each at an explicit offset. It defines three indexes,
 * two non-unique multi-column ones and a single-column primary key. The table record sums the
 * column slots and refers to both lists. The constructor must build the lists before the record,
 * and GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALERTP2
    {
        #region PROPERTY
        /// <summary>
        /// Thirteen descriptors in record order. siColId runs from 1 to 13, and these ids are what
        /// the index column lists refer to.
        /// </summary>
        public List<stHdrOO4Ocol> ALERTP2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }
        public stHdrOO4Otbl ALERTP2_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ALERTP2()
        {
            // Every lBegPos is the full running sum of earlier slots, written out inline rather
            // than referenced. Editing one width therefore means editing the nested expressions of
            // every later column and both totals in the table record.
            ALERTP2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Traced offsets: Auto 0–8, PId 10–18, AddDateTime 20–28 (type 12, lPrec 1,
                    // still 8 bytes), AId 30–38, User 40–48, Flag 50–58, Note 60–4061 (type 1,
                    // 4000 + 1), Audit 4063–4071, PtAlert 4073–4081, Patient 4083–4091, AlertType
                    // 4093–4101, Description 4103–4231 (type 1, 127 + 1), Status 4233–4241.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0,
                    lEndPos = 0 + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0 + (8 + 2),
                    lEndPos = (0 + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1 + 0,
                    lBegPos = (0 + (8 + 2)) + (8 + 2),
                    lEndPos = ((0 + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((0 + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000 + 0,
                    lBegPos = (((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (4000 + 1),
                    lMaxLen = (4000 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2),
                    lEndPos = (((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2),
                    lEndPos = ((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127 + 0,
                    lBegPos = ((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (127 + 1),
                    lMaxLen = (127 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2),
                    lEndPos = ((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            // List position decides which index is primary. siPrimaryIdx 2 in the table record
            // points at the third entry, ALERTP2_PRIMARY, whose siIdxId is 3; reordering this list
            // without updating that value would point at a different index.
            ALERTP2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Key columns are listed in key order, not ascending order: PId, Flag, AId
                    // (ids 2, 6, 4), three 10-byte slots giving lKeyLen 30. The second index keys
                    // PId, AddDateTime and Flag (2, 3, 6) and also totals 30, with AddDateTime's
                    // slot written (9 + 1) instead of (8 + 2). The primary key is Auto alone, with
                    // lKeyLen 10 + 0.
                    szTableName = "ALERTP2",
                    siIdxId = 1,
                    szName = "ALERTP2_AId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = ((8 + 2) + (8 + 2)) + (8 + 2),
                    siColIdxId = new short[] {
                        2,
                        6,
                        4,
                    },
                },

                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 2,
                    szName = "ALERTP2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = ((8 + 2) + (8 + 2)) + (9 + 1),
                    siColIdxId = new short[] {
                        2,
                        3,
                        6,
                    },
                },

                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 3,
                    szName = "ALERTP2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10 + 0,
                    siColIdxId = new short[] {
                        1,
                    },
                },
            };

            // lRecSize = 6 × 10 + 4003 + 4 × 10 + 130 + 10 = 4243, equal to Status's start of 4233
            // plus its 10-byte slot. lBufSize adds 55, giving 4298. siNumCol 13 and siNumIdx 3 are
            // literal copies of the list counts. The record is built after both lists so that
            // pColumn and pIndex are not null.
            ALERTP2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2",
                siNumCol = 13,
                lRecSize = ((((((((((((8 + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + (8 + 2),
                lBufSize = (((((((((((((8 + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + (8 + 2)) + 55,
                pColumn = this.ALERTP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.ALERTP2_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns ALERTP2_tab. Nothing is constructed per call, so the layout is fixed once the
        /// constructor has run, unless the property is reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2_tab;
        }
        #endregion METHOD
    }
}
