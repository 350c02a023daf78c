/*
 * Holds the stored layout of the MSETTING table as plain data: eight columns with their byte
 * ranges in a record, one composite primary index, and a table header that points at both lists.
 * The constructor builds the column list, then the index list, then the header, because the header
 * takes references to the two lists already made. GetTableDefn returns that header. Every size and
 * offset is a literal that must agree with the others by hand.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Each instance builds its own new lists, so changing one instance's columns leaves another's
    /// untouched.
    /// </summary>
    public class MSETTING
    {
        #region Column Definition
        /// <summary>
        /// Listed in siColId order; index entries name their columns with these same one-based
        /// numbers.
        /// </summary>
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// Holds only MSETTING_PK. The header's siPrimaryIdx of 0 is that entry's zero-based place
        /// in this list.
        /// </summary>
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// Its pColumn and pIndex hold the same List objects as MSETTING_col and MSETTING_idx.
        /// Items added to those lists show through the header, but assigning a new list to either
        /// property afterwards leaves the header on the old one.
        /// </summary>
        public stHdrOO4Otbl MSETTING_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MSETTING_tab; }
        #region Constructor

        /// <summary>
        /// Offsets follow one pattern: a siType 2 column takes 8 bytes whatever its lPrec, and a
        /// siType 1 column takes lPrec+1. lEndPos is lBegPos plus lMaxLen, and the next column
        /// starts 2 bytes later. Traced: User 0..8, Key 10..266, Value 268..4269, on to Rules
        /// 12545..12801, so lRecSize is 12801+2 = 12803. lBufSize 12814 is its own literal.
        /// Resizing a column means updating every later offset, lRecSize and any affected lKeyLen,
        /// and reviewing lBufSize.
        /// </summary>
        public MSETTING()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MSETTING_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="User",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="Key",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=10,
                                    lEndPos=266,
                                    lMaxLen=256},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="Value",
                                    siType=1,
                                    lPrec=4000,
                                    lBegPos=268,
                                    lEndPos=4269,
                                    lMaxLen=4001},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="Description",
                                    siType=1,
                                    lPrec=4000,
                                    lBegPos=4271,
                                    lEndPos=8272,
                                    lMaxLen=4001},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="SettingType",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=8274,
                                    lEndPos=8282,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="ShortDescription",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=8284,
                                    lEndPos=8540,
                                    lMaxLen=256},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="DefaultValue",
                                    siType=1,
                                    lPrec=4000,
                                    lBegPos=8542,
                                    lEndPos=12543,
                                    lMaxLen=4001},
                    new stHdrOO4Ocol() {siColId=8,
                                    szName="Rules",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=12545,
                                    lEndPos=12801,
                                    lMaxLen=256}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MSETTING_idx = new List<stHdrOO4Oindex>();
            {
                // lKeyLen is the sum of each key column's lMaxLen plus two: (8+2) for User and
                // (256+2) for Key gives 268. That is also where the third column begins, because
                // the key columns come first.
                // Composite primary key on User then Key, so each user has at most one row per
                // key.
                this.MSETTING_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSETTING",
                    siIdxId = 1,
                    szName = "MSETTING_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen= 268,
                    siColIdxId = new short[] {1,2}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MSETTING_tab = new stHdrOO4Otbl()
            {
                szTableName = "MSETTING",
                siNumCol = 8,
                lRecSize = 12803,
                lBufSize = 12814,
                pColumn = this.MSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.MSETTING_idx
            };
        }

        #endregion
    }
}
