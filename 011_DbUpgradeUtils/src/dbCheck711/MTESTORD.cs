/*
 * Models MTESTORD: eight columns and three indexes, namely non-unique lookups on OrderNumber and
 * Patient and a unique primary key on MTestOrd. The primary key is the third Add, so the header
 * sets siPrimaryIdx to 2. Reordering the Add calls without changing that value would point the
 * header at a different index. GetTableDefn returns the header, which the constructor builds last
 * from the two finished lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Column widths, key lengths, counts and the primary position are all literals that must be
    /// kept consistent with each other.
    /// </summary>
    public class MTESTORD
    {
        #region Column Definition
        /// <summary>
        /// Eight entries, matching siNumCol 8.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTORD_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// Order here is the Add order in the constructor, and the header's siPrimaryIdx depends on
        /// it.
        /// </summary>
        public List<stHdrOO4Oindex> MTESTORD_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// siNumIdx 3 and siPrimaryIdx 2 both follow from the Add order in the constructor.
        /// </summary>
        public stHdrOO4Otbl MTESTORD_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MTESTORD_tab; }
        #region Constructor

        /// <summary>
        /// MTestOrd 0..8 and Patient 10..18 are siType 2 at 8 bytes. OrderNumber (lPrec 255) takes
        /// 256 bytes at 20..276, and OrderProviderNPI (lPrec 10) takes 11 at 278..289. The two name
        /// columns take 31 each, then come Audit 357..365 and Deleted 367..375, so lRecSize is
        /// 375+2 = 377.
        /// </summary>
        public MTESTORD()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MTESTORD_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="MTestOrd",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="Patient",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=10,
                                    lEndPos=18,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="OrderNumber",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=20,
                                    lEndPos=276,
                                    lMaxLen=256},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="OrderProviderNPI",
                                    siType=1,
                                    lPrec=10,
                                    lBegPos=278,
                                    lEndPos=289,
                                    lMaxLen=11},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="OrderProviderLast",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=291,
                                    lEndPos=322,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="OrderProviderFirst",
                                    siType=1,
                                    lPrec=30,
                                    lBegPos=324,
                                    lEndPos=355,
                                    lMaxLen=31},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="Audit",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=357,
                                    lEndPos=365,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=8,
                                    szName="Deleted",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=367,
                                    lEndPos=375,
                                    lMaxLen=8}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MTESTORD_idx = new List<stHdrOO4Oindex>();
            {
                // lKeyLen 258 is OrderNumber's lMaxLen 256 plus 2. siUnique 0 lets several rows
                // share one OrderNumber.
                this.MTESTORD_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTORD",
                    siIdxId = 1,
                    szName = "MTESTORD_ORDERNUMBERKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 258,
                    siColIdxId = new short[] {3}});
            }
            {
                // Lookup on Patient (column 2), 8+2 = 10 bytes, with duplicates allowed.
                this.MTESTORD_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTORD",
                    siIdxId = 2,
                    szName = "MTESTORD_PATIENTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {2}});
            }
            {
                // The only unique index, with siIdxId 3 at zero-based list position 2. The
                // header's siPrimaryIdx matches the position, not siIdxId.
                this.MTESTORD_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTORD",
                    siIdxId = 3,
                    szName = "MTESTORD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {1}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MTESTORD_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTORD",
                siNumCol = 8,
                lRecSize = 377,
                lBufSize = 402,
                pColumn = this.MTESTORD_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.MTESTORD_idx
            };
        }

        #endregion
    }
}
