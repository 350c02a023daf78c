/*
 * Describes the PROCSTYP table: four columns, a unique primary index over Service and ProcFrom,
 * and a header that joins the lists. The constructor builds the columns, index and header in that
 * order, and GetTableDefn returns the header. Here the first column is seven positions wide rather
 * than eight, so each later offset is one lower than in the definitions that start with an
 * eight-wide column.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each instance builds its own definition in the constructor.
    /// </summary>
    public class PROCSTYP
    {
        /// <summary>
        /// Columns are in siColId order, and the primary index refers to columns 1 and 2.
        /// </summary>
        public List<stHdrOO4Ocol> PROCSTYP_col { get; set; }
        public List<stHdrOO4Oindex> PROCSTYP_idx { get; set; }
        public stHdrOO4Otbl PROCSTYP_tab { get; set; }

        #region Funcs

        /// <summary>
        /// Returns PROCSTYP_tab as currently set.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCSTYP_tab;
        }

        #endregion

        /// <summary>
        /// The header comes last, since it reads both lists when it is built.
        /// </summary>
        public PROCSTYP()
        {
            // Service (lPrec 6, lMaxLen 7) spans 0–7, ProcFrom 9–17, ProcTo 19–27, and ServiceType
            // (lPrec 2, lMaxLen 3) 29–32.
            PROCSTYP_col = new List<stHdrOO4Ocol>
                            {
                                new stHdrOO4Ocol
                                    {
                                        siColId = 1,
                                        szName = "Service",
                                        siType = 96,
                                        lPrec = 6,
                                        lBegPos = 0,
                                        lEndPos = 7,
                                        lMaxLen = 7
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 2,
                                        szName = "ProcFrom",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 9,
                                        lEndPos = 17,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 3,
                                        szName = "ProcTo",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 19,
                                        lEndPos = 27,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 4,
                                        szName = "ServiceType",
                                        siType = 96,
                                        lPrec = 2,
                                        lBegPos = 29,
                                        lEndPos = 32,
                                        lMaxLen = 3
                                    }
                            };

            // lKeyLen 19 is (7 + 2) for Service plus (8 + 2) for ProcFrom.
            PROCSTYP_idx = new List<stHdrOO4Oindex>
                            {
                                new stHdrOO4Oindex
                                    {
                                        // siFldsInKey 2 must match the length of siColIdxId {1,
                                        // 2}.
                                        szTableName = "PROCSTYP",
                                        siIdxId = 1,
                                        szName = "PROCSTYP_PRIMARY",
                                        siPrimary = 1,
                                        siUnique = 1,
                                        siFldsInKey = 2,
                                        lKeyLen = 19,
                                        siColIdxId = new short[] {1, 2}
                                    }
                            };

            // lRecSize 34 is ServiceType's lEndPos 32 plus 2, and siPrimaryIdx 0 is the list
            // position of PROCSTYP_PRIMARY. siNumCol 4 and siNumIdx 1 must match the lists.
            PROCSTYP_tab = new stHdrOO4Otbl
                            {
                                szTableName = "PROCSTYP",
                                siNumCol = 4,
                                lRecSize = 34,
                                lBufSize = 42,
                                pColumn = PROCSTYP_col,
                                siNumIdx = 1,
                                siPrimaryIdx = 0,
                                pIndex = PROCSTYP_idx
                            };
        }
    }
}
