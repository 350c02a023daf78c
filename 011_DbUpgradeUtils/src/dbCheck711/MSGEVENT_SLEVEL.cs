/*
 * Lays out MSGEVENT_SLEVEL, a two-column table whose only index is a unique primary key over both
 * columns, so each MsgEvent and SLevel pair appears at most once. The constructor builds the
 * columns, then the index, then the header that references both. GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class MSGEVENT_SLEVEL
    {
        #region Column Definition
        /// <summary>
        /// Two entries, matching siNumCol 2.
        /// </summary>
        public List<stHdrOO4Ocol> MSGEVENT_SLEVEL_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// One entry, matching siNumIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> MSGEVENT_SLEVEL_idx { get; set; }
        #endregion

        #region Table Definition
        public stHdrOO4Otbl MSGEVENT_SLEVEL_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MSGEVENT_SLEVEL_tab; }
        #region Constructor

        /// <summary>
        /// Both columns are siType 2 at 8 bytes: MsgEvent 0..8 and SLevel 10..18. The 2-byte gap
        /// after each gives lRecSize 18+2 = 20.
        /// </summary>
        public MSGEVENT_SLEVEL()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MSGEVENT_SLEVEL_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="MsgEvent",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="SLevel",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=10,
                                    lEndPos=18,
                                    lMaxLen=8}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MSGEVENT_SLEVEL_idx = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 20 is (8+2) for MsgEvent plus (8+2) for SLevel. It equals the whole
                // record size because every column is in the key.
                this.MSGEVENT_SLEVEL_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MSGEVENT_SLEVEL",
                    siIdxId = 1,
                    szName = "MSGEVENT_SLEVEL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen= 20,
                    siColIdxId = new short[] {1,2}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MSGEVENT_SLEVEL_tab = new stHdrOO4Otbl()
            {
                szTableName = "MSGEVENT_SLEVEL",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = this.MSGEVENT_SLEVEL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.MSGEVENT_SLEVEL_idx
            };
        }

        #endregion
    }
}
