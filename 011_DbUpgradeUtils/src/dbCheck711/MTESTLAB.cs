/*
 * Captures MTESTLAB: an id column, a name and seven short text columns, with one unique primary
 * index on the id. The constructor fills the column list, then the index list, then the header
 * that points at both, and GetTableDefn returns that header. Each column's offset is chained from
 * the one before it, so a width change shifts everything after it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Instance state is set entirely in the constructor; the public setters can replace lists
    /// without updating the header.
    /// </summary>
    public class MTESTLAB
    {
        #region Column Definition
        /// <summary>
        /// Nine entries, matching siNumCol 9; index entries refer to them by siColId.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// One entry, matching siNumIdx 1.
        /// </summary>
        public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// lBufSize 474 is larger than lRecSize 454 and is its own literal, not derived from the
        /// columns here.
        /// </summary>
        public stHdrOO4Otbl MTESTLAB_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MTESTLAB_tab; }
        #region Constructor

        /// <summary>
        /// Only MTestLab is siType 2 (8 bytes); the rest are siType 1 with lMaxLen = lPrec+1. For
        /// example, City with lPrec 24 takes 25 bytes at 334..359. Each start is the previous
        /// lEndPos+2: Name 10..266, Address1 268..299, Address2 301..332, Province 361..368, Postal
        /// 370..386, Country 388..419, AddressOther 421..452. So lRecSize is 452+2 = 454.
        /// </summary>
        public MTESTLAB()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MTESTLAB_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="MTestLab",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="Name",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=10,
                                    lEndPos=266,
                                    lMaxLen=256},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="Address1",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=268,
                                    lEndPos=299,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="Address2",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=301,
                                    lEndPos=332,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="City",
                                    siType=1,
                                    lPrec=24,
                                    lBegPos=334,
                                    lEndPos=359,
                                    lMaxLen=25},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="Province",
                                    siType=1,
                                    lPrec=6,
                                    lBegPos=361,
                                    lEndPos=368,
                                    lMaxLen=7},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="Postal",
                                    siType=1,
                                    lPrec=15,
                                    lBegPos=370,
                                    lEndPos=386,
                                    lMaxLen=16},
                    new stHdrOO4Ocol() {siColId=8,
                                    szName="Country",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=388,
                                    lEndPos=419,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=9,
                                    szName="AddressOther",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=421,
                                    lEndPos=452,
                                    lMaxLen=31}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MTESTLAB_idx = new List<stHdrOO4Oindex>();
            {
                // Primary key on column 1 only, with lKeyLen 8+2 = 10. It is the list's first
                // entry, hence the header's siPrimaryIdx of 0.
                this.MTESTLAB_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTLAB",
                    siIdxId = 1,
                    szName = "MTESTLAB_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {1}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MTESTLAB_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTLAB",
                siNumCol = 9,
                lRecSize = 454,
                lBufSize = 474,
                pColumn = this.MTESTLAB_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.MTESTLAB_idx
            };
        }

        #endregion
    }
}
