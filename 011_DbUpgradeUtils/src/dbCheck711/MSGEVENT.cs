/*
 * Sets out the MSGEVENT table as data: nine fixed-position columns, one unique primary index on
 * MsgEvent, and a header tying them together that GetTableDefn returns. The constructor must
 * create the column and index lists before the header, since the header stores references to them.
 * Widths, offsets and counts are hand-set literals that depend on each other, so editing one
 * column affects every later offset and the header totals.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// The header's counts restate the list lengths; they are not computed from the lists.
    /// </summary>
    public class MSGEVENT
    {
        #region Column Definition
        /// <summary>
        /// Nine entries, matching siNumCol 9 in the header.
        /// </summary>
        public List<stHdrOO4Ocol> MSGEVENT_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// One entry, matching siNumIdx 1 in the header.
        /// </summary>
        public List<stHdrOO4Oindex> MSGEVENT_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// lBufSize 178 is larger than lRecSize 136 and is set as its own literal, not derived from
        /// the columns here.
        /// </summary>
        public stHdrOO4Otbl MSGEVENT_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MSGEVENT_tab; }
        #region Constructor

        /// <summary>
        /// Seven of the nine columns are siType 2 at 8 bytes each. Description and TriggerName are
        /// siType 1 with lPrec 30, so lMaxLen is 31. Each column starts 2 bytes past the previous
        /// lEndPos: Order 10..18, Description 20..51, TriggerName 53..84, Inactive 86..94, and so
        /// on to UseSLevel 126..134. That gives lRecSize 134+2 = 136.
        /// </summary>
        public MSGEVENT()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MSGEVENT_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="MsgEvent",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="Order",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=10,
                                    lEndPos=18,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="Description",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=20,
                                    lEndPos=51,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="TriggerName",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=53,
                                    lEndPos=84,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="Inactive",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=86,
                                    lEndPos=94,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="IsPriority",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=96,
                                    lEndPos=104,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="SendEMail",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=106,
                                    lEndPos=114,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=8,
                                    szName="EMailType",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=116,
                                    lEndPos=124,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=9,
                                    szName="UseSLevel",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=126,
                                    lEndPos=134,
                                    lMaxLen=8}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MSGEVENT_idx = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 10 is MsgEvent's lMaxLen 8 plus 2. siColIdxId {1} is a one-based column
                // id, while the header's siPrimaryIdx 0 is this entry's zero-based place in the
                // list. siFldsInKey matches the array length.
                this.MSGEVENT_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSGEVENT",
                    siIdxId = 1,
                    szName = "MSGEVENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {1}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MSGEVENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MSGEVENT",
                siNumCol = 9,
                lRecSize = 136,
                lBufSize = 178,
                pColumn = this.MSGEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.MSGEVENT_idx
            };
        }

        #endregion
    }
}
