/*
 * Describes the PROCMC table as five columns, one unique primary index on the first column, and a
 * header that points to both lists. The constructor builds the column list, then the index list,
 * then the header from them, and GetTableDefn returns the header. Offsets use the same layout as
 * the other definitions: each column spans lMaxLen positions from lBegPos, with two positions
 * between columns.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each instance builds its own column, index and header objects in its constructor.
    /// </summary>
    public class PROCMC
    {
        /// <summary>
        /// siColId values run from 1 to 5 here; the primary index refers to column 1 (ProcMc) by
        /// that number.
        /// </summary>
        public List<stHdrOO4Ocol> PROCMC_col { get; set; }
        public List<stHdrOO4Oindex> PROCMC_idx { get; set; }
        public stHdrOO4Otbl PROCMC_tab { get; set; }

        #region Funcs

        /// <summary>
        /// Returns the current PROCMC_tab. That is the constructor's header unless a caller has set
        /// the property since.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCMC_tab;
        }

        #endregion

        /// <summary>
        /// Order matters: the header's pColumn and pIndex are read from the two properties when the
        /// header is built, so both lists must exist first.
        /// </summary>
        public PROCMC()
        {
            PROCMC_col = new List<stHdrOO4Ocol>
                            {
                                new stHdrOO4Ocol
                                    {
                                        // Description has siType 1 with lPrec 30 and lMaxLen 31,
                                        // the same one-extra rule as the siType 96 column ProcMc
                                        // (7 → 8); the three siType 2 columns keep lMaxLen 8.
                                        siColId = 1,
                                        szName = "ProcMc",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 0,
                                        lEndPos = 8,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 2,
                                        szName = "Description",
                                        siType = 1,
                                        lPrec = 30,
                                        lBegPos = 10,
                                        lEndPos = 41,
                                        lMaxLen = 31
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 3,
                                        szName = "MultiSite",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 43,
                                        lEndPos = 51,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 4,
                                        szName = "Reviewable",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 53,
                                        lEndPos = 61,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 5,
                                        szName = "AlwaysEdit",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 63,
                                        lEndPos = 71,
                                        lMaxLen = 8
                                    }
                            };

            // One key field of lMaxLen 8 plus the two-position gap gives lKeyLen 10.
            PROCMC_idx = new List<stHdrOO4Oindex>
                            {
                                new stHdrOO4Oindex
                                    {
                                        szTableName = "PROCMC",
                                        siIdxId = 1,
                                        szName = "PROCMC_PRIMARY",
                                        siPrimary = 1,
                                        siUnique = 1,
                                        siFldsInKey = 1,
                                        lKeyLen = 10,
                                        siColIdxId = new short[] {1}
                                    }
                            };

            // lRecSize 73 is AlwaysEdit's lEndPos 71 plus 2. siNumCol 5 and siNumIdx 1 must match
            // the list counts, and siPrimaryIdx 0 is the list position of PROCMC_PRIMARY.
            PROCMC_tab = new stHdrOO4Otbl
                            {
                                szTableName = "PROCMC",
                                siNumCol = 5,
                                lRecSize = 73,
                                lBufSize = 90,
                                pColumn = PROCMC_col,
                                siNumIdx = 1,
                                siPrimaryIdx = 0,
                                pIndex = PROCMC_idx
                            };
        }
    }
}
