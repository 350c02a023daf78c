/*
 * Records the MSGSENT table as data: seven fixed-position columns and three indexes. These are a
 * unique primary key on Message, User and UGroup, plus two non-unique lookups that lead with User.
 * The indexes are added in siIdxId order, which matters because the header's siPrimaryIdx 0
 * selects the primary key by its list position. GetTableDefn returns the header, which references
 * the same column and index lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Column ids, key lengths and header totals here are linked literals; change them together.
    /// </summary>
    public class MSGSENT
    {
        #region Column Definition
        /// <summary>
        /// Seven entries, matching siNumCol 7.
        /// </summary>
        public List<stHdrOO4Ocol> MSGSENT_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// Three entries in Add order; positions 0, 1 and 2 correspond to siIdxId 1, 2 and 3.
        /// </summary>
        public List<stHdrOO4Oindex> MSGSENT_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// siNumIdx 3 must match the three Add calls in the constructor.
        /// </summary>
        public stHdrOO4Otbl MSGSENT_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MSGSENT_tab; }
        #region Constructor

        /// <summary>
        /// UGroup is siType 96 with lPrec 6 and takes lMaxLen 7 (lPrec+1), not the fixed 8 of
        /// siType 2. That is why every later column starts at an odd offset: Status 29..37, UMsgFld
        /// 39..47, on to EMailStatus 59..67, and lRecSize is 67+2 = 69.
        /// </summary>
        public MSGSENT()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MSGSENT_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="Message",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="User",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=10,
                                    lEndPos=18,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="UGroup",
                                    siType=96,
                                    lPrec=6,
                                    lBegPos=20,
                                    lEndPos=27,
                                    lMaxLen=7},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="Status",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=29,
                                    lEndPos=37,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="UMsgFld",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=39,
                                    lEndPos=47,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="RecType",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=49,
                                    lEndPos=57,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="EMailStatus",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=59,
                                    lEndPos=67,
                                    lMaxLen=8}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MSGSENT_idx = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 29 = (8+2) + (8+2) + (7+2). The UGroup term is one byte shorter than the
                // others because of its width.
                this.MSGSENT_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSGSENT",
                    siIdxId = 1,
                    szName = "MSGSENT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen= 29,
                    siColIdxId = new short[] {1,2,3}});
            }
            {
                // Single-column lookup on User with lKeyLen 8+2 = 10. siUnique 0 lets many rows
                // share a User value.
                this.MSGSENT_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSGSENT",
                    siIdxId = 2,
                    szName = "MSGSENT_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {2}});
            }
            {
                // Key columns are listed in key order, not column order: User (2), Status (4),
                // then Message (1), so lKeyLen is 10+10+10 = 30. Reordering this array changes the
                // key itself.
                this.MSGSENT_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSGSENT",
                    siIdxId = 3,
                    szName = "MSGSENT_USERSTATUSMSGKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 3,
                    lKeyLen= 30,
                    siColIdxId = new short[] {2,4,1}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MSGSENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "MSGSENT",
                siNumCol = 7,
                lRecSize = 69,
                lBufSize = 98,
                pColumn = this.MSGSENT_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = this.MSGSENT_idx
            };
        }

        #endregion
    }
}
