/*
 * Builds the fixed ALERTP2H schema: fifteen column descriptors, two indexes and a table descriptor
 * that references both lists, which GetTableDefn returns. The columns repeat ALERTP2's set, with
 * AlertP2H placed first and PtAlertH added after Audit. This shifts positions by 10 through Audit
 * and by 20 from PtAlert on, e.g. Status moves from 4233 to 4253. The unique primary index is on
 * AlertP2H, and a non-unique index covers Auto. The lists are assigned before the table descriptor
 * because it keeps references to them.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ALERTP2H
    {
        public List<stHdrOO4Ocol> ALERTP2H_col { get; set; }
        public List<stHdrOO4Oindex> ALERTP2H_idx { get; set; }
        /// <summary>
        /// Shares the List objects held by ALERTP2H_col and ALERTP2H_idx, so edits to those lists
        /// show here.
        /// </summary>
        public stHdrOO4Otbl ALERTP2H_tab { get; set; }

        /// <summary>
        /// Returns whatever ALERTP2H_tab holds; after construction that is the descriptor built
        /// below, unless the public setter has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return ALERTP2H_tab; }

        public ALERTP2H()
        {
            // siColId runs 1 to 15 in list order, so a siColId in an index's siColIdxId is one
            // more than that column's list position.
            ALERTP2H_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // AlertP2H and the other siType 2 columns, plus AddDateTime with siType 12,
                    // take 8 positions each. Note and Description, siType 1, take lPrec plus one:
                    // 4001 and 128. Each column starts two past the previous lEndPos, so the
                    // 4001-wide Note spans 70 to 4071 and pushes Audit to 4073.
                    siColId = 1,
                    szName = "AlertP2H",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Auto",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "AId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Flag",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 70,
                    lEndPos = 4071,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4073,
                    lEndPos = 4081,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "PtAlertH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4083,
                    lEndPos = 4091,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4093,
                    lEndPos = 4101,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 4103,
                    lEndPos = 4111,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4113,
                    lEndPos = 4121,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "Description",
                    siType = 1,
                    lPrec = 127,
                    lBegPos = 4123,
                    lEndPos = 4251,
                    lMaxLen = 128
                },
                new stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4253,
                    lEndPos = 4261,
                    lMaxLen = 8
                }
            };

            this.ALERTP2H_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // ALERTP2H_AUTO keys on siColId 2, Auto, with siPrimary and siUnique 0. Its
                    // lKeyLen 10 is Auto's lMaxLen 8 plus 2, and ALERTP2H_PRIMARY below gives the
                    // same 10 for AlertP2H.
                    szTableName = "ALERTP2H",
                    siIdxId = 1,
                    szName = "ALERTP2H_AUTO",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "ALERTP2H",
                    siIdxId = 2,
                    szName = "ALERTP2H_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 4263 is Status's lEndPos 4261 plus 2; siNumCol 15 and siNumIdx 2 match the
            // list counts, and siPrimaryIdx 1 is the zero-based position of ALERTP2H_PRIMARY,
            // whose siIdxId is 2.
            this.ALERTP2H_tab = new stHdrOO4Otbl
            {
                szTableName = "ALERTP2H",
                siNumCol = 15,
                lRecSize = 4263,
                lBufSize = 4330,
                pColumn = this.ALERTP2H_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.ALERTP2H_idx
            };
        }
    }
}
