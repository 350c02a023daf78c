/*
 * Describes the three-column PROCPTYP table and its unique primary index over the first two
 * columns, Code and ProdType, with a header joining the lists. The constructor builds the columns,
 * then the index, then the header, and GetTableDefn returns the header. Positions and the key
 * length follow the same spacing as the other table definitions.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// Each instance holds its own definition, built in the constructor.
    /// </summary>
    public class PROCPTYP
    {
        public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
        public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
        public stHdrOO4Otbl PROCPTYP_tab { get; set; }

        #region Funcs

        /// <summary>
        /// Returns the current PROCPTYP_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCPTYP_tab;
        }

        #endregion

        /// <summary>
        /// Lists come first and the header last, since the header reads both lists when it is
        /// built.
        /// </summary>
        public PROCPTYP()
        {
            // Code spans 0 to 8, ProdType (lPrec 1, lMaxLen 2) spans 10 to 12, and Type spans 14
            // to 22; each start is the previous end plus 2.
            PROCPTYP_col = new List<stHdrOO4Ocol>
                            {
                                new stHdrOO4Ocol
                                    {
                                        siColId = 1,
                                        szName = "Code",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 0,
                                        lEndPos = 8,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 2,
                                        szName = "ProdType",
                                        siType = 96,
                                        lPrec = 1,
                                        lBegPos = 10,
                                        lEndPos = 12,
                                        lMaxLen = 2
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 3,
                                        szName = "Type",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 14,
                                        lEndPos = 22,
                                        lMaxLen = 8
                                    }
                            };

            // A two-field primary key: lKeyLen 14 is (8 + 2) for Code plus (2 + 2) for ProdType.
            PROCPTYP_idx = new List<stHdrOO4Oindex>
                            {
                                new stHdrOO4Oindex
                                    {
                                        // siFldsInKey 2 must equal the length of siColIdxId {1,
                                        // 2}, which names Code and ProdType by siColId.
                                        szTableName = "PROCPTYP",
                                        siIdxId = 1,
                                        szName = "PROCPTYP_PRIMARY",
                                        siPrimary = 1,
                                        siUnique = 1,
                                        siFldsInKey = 2,
                                        lKeyLen = 14,
                                        siColIdxId = new short[] {1, 2}
                                    }
                            };

            // lRecSize 24 is Type's lEndPos 22 plus 2, and siPrimaryIdx 0 is the list position of
            // the single index. siNumCol 3 and siNumIdx 1 must match the lists.
            PROCPTYP_tab = new stHdrOO4Otbl
                            {
                                szTableName = "PROCPTYP",
                                siNumCol = 3,
                                lRecSize = 24,
                                lBufSize = 26,
                                pColumn = PROCPTYP_col,
                                siNumIdx = 1,
                                siPrimaryIdx = 0,
                                pIndex = PROCPTYP_idx
                            };
        }
    }
}
