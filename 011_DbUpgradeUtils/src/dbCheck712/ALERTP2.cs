/*
 * Builds the fixed ALERTP2 schema: thirteen column descriptors, three indexes and a table
 * descriptor that references both lists, which GetTableDefn returns. Two non-unique composite
 * indexes start with PId: one adds Flag and AId, the other AddDateTime and Flag. The unique
 * primary index on Auto is last, so siPrimaryIdx is 2. Both lists are assigned before the table
 * descriptor, which stores them by reference and would otherwise receive null.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ALERTP2
    {
        public List<stHdrOO4Ocol> ALERTP2_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2_idx { get; set; }
        /// <summary>
        /// Shares the lists held in ALERTP2_col and ALERTP2_idx rather than copies of them.
        /// </summary>
        public stHdrOO4Otbl ALERTP2_tab { get; set; }

        /// <summary>
        /// Returns the descriptor set in the constructor; reassigning ALERTP2_tab changes what this
        /// returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ALERTP2_tab; }

        public ALERTP2()
        {
            // siColId runs 1 to 13 in list order, so a column's list position is its siColId minus
            // 1.
            ALERTP2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The siType 2 columns and AddDateTime (siType 12, lPrec 1) take 8 positions
                    // each. Note (siType 1, lPrec 4000) takes 4001, from 60 to 4061, and
                    // Description (siType 1, lPrec 127) takes 128, from 4103 to 4231. Every column
                    // starts two past the previous lEndPos, e.g. Note ends at 4061 and Audit
                    // starts at 4063.
                    siColId = 1,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 60,
                    lEndPos = 4061,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4063,
                    lEndPos = 4071,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4103,
                    lEndPos = 4231,
                    lMaxLen = 128
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4233,
                    lEndPos = 4241,
                    lMaxLen = 8
                }
            };

            this.ALERTP2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId lists PId, Flag and AId (siColIds 2, 6, 4), which is not column
                    // order. lKeyLen adds lMaxLen plus 2 for each key column: 10 + 10 + 10 = 30,
                    // the same total as ALERTP2_PId's PId, AddDateTime and Flag.
                    szTableName = "ALERTP2",
                    siIdxId = 1,
                    szName = "ALERTP2_AId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 6, 4 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 2,
                    szName = "ALERTP2_PId",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[] { 2, 3, 6 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2",
                    siIdxId = 3,
                    szName = "ALERTP2_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 4243 is Status's lEndPos 4241 plus 2; siNumCol 13 and siNumIdx 3 match the
            // list counts, and siPrimaryIdx 2 is the zero-based position of ALERTP2_PRIMARY, whose
            // siIdxId is 3.
            this.ALERTP2_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2",
                siNumCol = 13,
                lRecSize = 4243,
                lBufSize = 4298,
                pColumn = this.ALERTP2_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.ALERTP2_idx
            };
        }
    }
}
