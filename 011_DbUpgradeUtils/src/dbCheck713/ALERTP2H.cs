/*
 * Describes the fifteen-column "ALERTP2H" table as fixed layout data. Its columns are those of
 * ALERTP2 with a leading AlertP2H column and a PtAlertH column inserted after Audit. As a result,
 * each offset from Auto through Audit is 10 bytes later than in ALERTP2, and each one after Audit
 * is 20 bytes later. Two indexes are listed, a non-unique one on Auto and a primary key on
 * AlertP2H. The table record sums the slots and refers to both lists, and GetTableDefn returns it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALERTP2H
    {
        #region PROPERTY
        /// <summary>
        /// Fifteen descriptors. siColId follows list order from 1, so key id 2 in ALERTP2H_AUTO is
        /// Auto, the second entry.
        /// </summary>
        public List<stHdrOO4Ocol> ALERTP2H_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2H_idx { get; set; }
        public stHdrOO4Otbl ALERTP2H_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ALERTP2H()
        {
            // Each lBegPos repeats the whole running sum of preceding slots, at lMaxLen + 2 per
            // column. Inserting a column here means rewriting the expressions of every column
            // after it, plus lRecSize and lBufSize.
            ALERTP2H_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Traced offsets: AlertP2H 0–8, Auto 10–18, PId 20–28, AddDateTime 30–38 (type
                    // 12, 8 bytes despite lPrec 1), AId 40–48, User 50–58, Flag 60–68, Note
                    // 70–4071 (type 1, 4000 + 1), Audit 4073–4081, PtAlertH 4083–4091, PtAlert
                    // 4093–4101, Patient 4103–4111, AlertType 4113–4121, Description 4123–4251
                    // (type 1, 127 + 1), Status 4253–4261.
                    siColId = 1,
                    szName = "AlertP2H",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0,
                    lEndPos = 0 + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0 + (8 + 2),
                    lEndPos = (0 + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (0 + (8 + 2)) + (8 + 2),
                    lEndPos = ((0 + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1 + 0,
                    lBegPos = ((0 + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000 + 0,
                    lBegPos = ((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (4000 + 1),
                    lMaxLen = (4000 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2),
                    lEndPos = ((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PtAlertH",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2),
                    lEndPos = (((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = ((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127 + 0,
                    lBegPos = ((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = (((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (127 + 1),
                    lMaxLen = (127 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2),
                    lEndPos = ((((((((((((((0 + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            // Two indexes. siPrimaryIdx 1 in the table record selects the second entry,
            // ALERTP2H_PRIMARY, by zero-based position; its siIdxId of 2 is a separate, one-based
            // number.
            ALERTP2H_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Marked siUnique 0, unlike the primary key. lKeyLen is Auto's 10-byte slot.
                    // The primary key on AlertP2H writes its length as 10 + 0, which again equals
                    // that column's slot.
                    szTableName = "ALERTP2H",
                    siIdxId = 1,
                    szName = "ALERTP2H_AUTO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 8 + 2,
                    siColIdxId = new short[] {
                        2,
                    },
                },

                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2H",
                    siIdxId = 2,
                    szName = "ALERTP2H_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10 + 0,
                    siColIdxId = new short[] {
                        1,
                    },
                },
            };

            // lRecSize = 7 × 10 + 4003 + 5 × 10 + 130 + 10 = 4263, matching Status's start of 4253
            // plus 10. lBufSize adds 67, giving 4330. siNumCol 15 and siNumIdx 2 repeat the list
            // counts by hand. The record is built only after both lists exist, so pColumn and
            // pIndex are set to them rather than null.
            ALERTP2H_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2H",
                siNumCol = 15,
                lRecSize = ((((((((((((((8 + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + (8 + 2),
                lBufSize = (((((((((((((((8 + 2) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + ((127 + 1) + 2)) + (8 + 2)) + 67,
                pColumn = this.ALERTP2H_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.ALERTP2H_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns ALERTP2H_tab as set in the constructor, or as later replaced through its public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTP2H_tab;
        }
        #endregion METHOD
    }
}
