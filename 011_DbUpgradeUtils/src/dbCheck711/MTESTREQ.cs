/*
 * Defines MTESTREQ as data: ten columns including a date-time value and a long note, a non-unique
 * index on the MTestOrd column, and a unique primary key on MTestReq. The primary key is added
 * second, so the header's siPrimaryIdx is 1. The constructor builds the columns, then the indexes,
 * then the header referencing both lists, and GetTableDefn returns it.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Every width and position below is hand-set, so one changed column means rechecking all later
    /// offsets and totals.
    /// </summary>
    public class MTESTREQ
    {
        #region Column Definition
        /// <summary>
        /// Ten entries, matching siNumCol 10.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTREQ_col { get; set; }
        #endregion

        #region Index Definition
        /// <summary>
        /// Two entries; the primary key sits at zero-based position 1.
        /// </summary>
        public List<stHdrOO4Oindex> MTESTREQ_idx { get; set; }
        #endregion

        #region Table Definition
        /// <summary>
        /// siNumCol 10, siNumIdx 2 and lRecSize restate the lists by hand; adding a column or index
        /// means updating them too.
        /// </summary>
        public stHdrOO4Otbl MTESTREQ_tab { get; set; }
        #endregion

        /// <summary>
        /// Get single table OW definition
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() { return this.MTESTREQ_tab; }
        #region Constructor

        /// <summary>
        /// LOINC is siType 96 with lPrec 7, so it takes lMaxLen 8 at 30..38. RequestDateTime is
        /// siType 12 with lPrec 1, yet still takes 8 bytes at 40..48. Note, with lPrec 4000, spans
        /// 326..4327 (4001 bytes), which pushes Audit to 4329..4337 and Deleted to 4339..4347. So
        /// lRecSize is 4347+2 = 4349.
        /// </summary>
        public MTESTREQ()
        {

            /// <summary>
            /// Create column list
            /// </summary>
            this.MTESTREQ_col = new List<stHdrOO4Ocol>() {
                    new stHdrOO4Ocol() {siColId=1,
                                    szName="MTestReq",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=0,
                                    lEndPos=8,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=2,
                                    szName="MTestOrd",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=10,
                                    lEndPos=18,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=3,
                                    szName="RequestNumber",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=20,
                                    lEndPos=28,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=4,
                                    szName="LOINC",
                                    siType=96,
                                    lPrec=7,
                                    lBegPos=30,
                                    lEndPos=38,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=5,
                                    szName="RequestDateTime",
                                    siType=12,
                                    lPrec=1,
                                    lBegPos=40,
                                    lEndPos=48,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=6,
                                    szName="Status",
                                    siType=1,
                                    lPrec=15,
                                    lBegPos=50,
                                    lEndPos=66,
                                    lMaxLen=16},
                    new stHdrOO4Ocol() {siColId=7,
                                    szName="RelevantClinicalInfo",
                                    siType=1,
                                    lPrec=255,
                                    lBegPos=68,
                                    lEndPos=324,
                                    lMaxLen=256},
                    new stHdrOO4Ocol() {siColId=8,
                                    szName="Note",
                                    siType=1,
                                    lPrec=4000,
                                    lBegPos=326,
                                    lEndPos=4327,
                                    lMaxLen=4001},
                    new stHdrOO4Ocol() {siColId=9,
                                    szName="Audit",
                                    siType=2,
                                    lPrec=10,
                                    lBegPos=4329,
                                    lEndPos=4337,
                                    lMaxLen=8},
                    new stHdrOO4Ocol() {siColId=10,
                                    szName="Deleted",
                                    siType=2,
                                    lPrec=5,
                                    lBegPos=4339,
                                    lEndPos=4347,
                                    lMaxLen=8}
                        };

            /// <summary>
            /// Create index list
            /// </summary>
            this.MTESTREQ_idx = new List<stHdrOO4Oindex>();
            {
                // Index on the MTestOrd column (id 2), 8+2 = 10 bytes. siUnique 0 lets several
                // rows share one value.
                this.MTESTREQ_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTREQ",
                    siIdxId = 1,
                    szName = "MTESTREQ_MTESTORDKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {2}});
            }
            {
                // Added second, which is why the header's siPrimaryIdx is 1 rather than 0. lKeyLen
                // is 8+2 = 10 for MTestReq.
                this.MTESTREQ_idx.Add(new stHdrOO4Oindex()
                {
                    szTableName = "MTESTREQ",
                    siIdxId = 2,
                    szName = "MTESTREQ_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen= 10,
                    siColIdxId = new short[] {1}});
            }
            /// <summary>
            /// Create Table definition
            /// </summary>
            this.MTESTREQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "MTESTREQ",
                siNumCol = 10,
                lRecSize = 4349,
                lBufSize = 4378,
                pColumn = this.MTESTREQ_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = this.MTESTREQ_idx
            };
        }

        #endregion
    }
}
