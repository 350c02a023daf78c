/*
 * Defines the nine-column "ALERTD2" table as fixed layout data, including a 4001-byte type 1
 * column. It also defines three indexes, two marked non-unique and one primary, and a table record
 * that ties everything together. The constructor builds the columns, then the indexes, then the
 * record that refers to both; GetTableDefn returns the record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class ALERTD2
    {
        #region PROPERTY
        public List<stHdrOO4Ocol> ALERTD2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTD2_idx { get; set; }
        public stHdrOO4Otbl ALERTD2_tab { get; set; }
        #endregion PROPERTY

        #region CONSTRUCTOR & DESTRUCTOR
        public ALERTD2()
        {
            // Type 2 columns take 8 bytes, while types 96 and 1 take lPrec + 1. Each slot adds 2
            // more bytes before the next column begins.
            ALERTD2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Traced offsets: Auto 0–8, Type 10–18, Code 20–28 (type 96, 7 + 1),
                    // Description 30–158 (127 + 1), Inactive 160–168, Note 170–4171 (type 1, 4000
                    // + 1), Color 4173–4181, IsAllergy 4183–4191, MedAlert 4193–4201. Note's
                    // 4003-byte slot sits mid-record, so changing its lPrec moves Color,
                    // IsAllergy, MedAlert and both record totals.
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
                    szName = "Type",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = 0 + (8 + 2),
                    lEndPos = (0 + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Code",
                    siType = 96,
                    lPrec = 7 + 0,
                    lBegPos = (0 + (8 + 2)) + (8 + 2),
                    lEndPos = ((0 + (8 + 2)) + (8 + 2)) + (7 + 1),
                    lMaxLen = (7 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Description",
                    siType = 96,
                    lPrec = 127 + 0,
                    lBegPos = ((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2),
                    lEndPos = (((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + (127 + 1),
                    lMaxLen = (127 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = (((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2),
                    lEndPos = ((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000 + 0,
                    lBegPos = ((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2),
                    lEndPos = (((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + (4000 + 1),
                    lMaxLen = (4000 + 1) + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Color",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2),
                    lEndPos = ((((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "IsAllergy",
                    siType = 2,
                    lPrec = 5 + 0,
                    lBegPos = ((((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2),
                    lEndPos = (((((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },

                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10 + 0,
                    lBegPos = (((((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2),
                    lEndPos = ((((((((0 + (8 + 2)) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + 8,
                    lMaxLen = 8 + 0,
                },
            };

            // Three indexes, and list order matters. siPrimaryIdx in the table record picks an
            // index by zero-based position, while siIdxId numbers the indexes from 1.
            ALERTD2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The first entry is non-unique on Code, with lKeyLen equal to Code's 10-byte
                    // slot. The second, ALERTD2_PRIMARY (siIdxId 2), keys Auto; its lKeyLen is
                    // written 10 + 0, the same 10 as Auto's slot. The third keys Type then Code,
                    // so lKeyLen is 10 + 10 = 20.
                    szTableName = "ALERTD2",
                    siIdxId = 1,
                    szName = "ALERTD2_Code",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = (7 + 1) + 2,
                    siColIdxId = new short[] {
                        3,
                    },
                },

                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 2,
                    szName = "ALERTD2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10 + 0,
                    siColIdxId = new short[] {
                        1,
                    },
                },

                new stHdrOO4Oindex
                {
                    szTableName = "ALERTD2",
                    siIdxId = 3,
                    szName = "ALERTD2_Type",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = (8 + 2) + ((7 + 1) + 2),
                    siColIdxId = new short[] {
                        2,
                        3,
                    },
                },
            };

            // lRecSize adds all nine slots: 10 + 10 + 10 + 130 + 10 + 4003 + 10 + 10 + 10 = 4203.
            // That is MedAlert's start of 4193 plus 10. lBufSize adds 31, giving 4234.
            // siPrimaryIdx 1 selects the second index, ALERTD2_PRIMARY, not the one whose siIdxId
            // is 1.
            ALERTD2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTD2",
                siNumCol = 9,
                lRecSize = ((((((((8 + 2) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2),
                lBufSize = (((((((((8 + 2) + (8 + 2)) + ((7 + 1) + 2)) + ((127 + 1) + 2)) + (8 + 2)) + ((4000 + 1) + 2)) + (8 + 2)) + (8 + 2)) + (8 + 2)) + 31,
                pColumn = this.ALERTD2_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = this.ALERTD2_idx,
            };
        }
        #endregion CONSTRUCTOR & DESTRUCTOR

        #region METHOD
        /// <summary>
        /// Returns whatever ALERTD2_tab holds. Within this class, only the constructor assigns it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALERTD2_tab;
        }
        #endregion METHOD
    }
}
