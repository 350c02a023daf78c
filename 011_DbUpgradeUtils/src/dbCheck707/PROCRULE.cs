/*
 * Describes the PROCRULE table: four columns, one unique primary index on Procedure, and a header
 * referring to both lists. The constructor builds the lists before the header, and GetTableDefn
 * returns the header. Positions follow the shared spacing, with two positions between the end of
 * one column and the start of the next.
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
    public class PROCRULE
    {
        /// <summary>
        /// Columns are in siColId order, and the primary index uses siColId 1.
        /// </summary>
        public List<stHdrOO4Ocol> PROCRULE_col { get; set; }
        public List<stHdrOO4Oindex> PROCRULE_idx { get; set; }
        public stHdrOO4Otbl PROCRULE_tab { get; set; }

        #region Funcs

        /// <summary>
        /// Returns the current PROCRULE_tab, which a caller may have replaced through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCRULE_tab;
        }

        #endregion

        /// <summary>
        /// The header comes last because it reads both list properties when it is built.
        /// </summary>
        public PROCRULE()
        {
            // Procedure spans 0–8, MaxPerVisit 10–18, MaxPerTooth 20–28 and PreReqProcedure 30–38.
            // PreReqProcedure repeats Procedure's siType, lPrec and lMaxLen.
            PROCRULE_col = new List<stHdrOO4Ocol>
                            {
                                new stHdrOO4Ocol
                                    {
                                        siColId = 1,
                                        szName = "Procedure",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 0,
                                        lEndPos = 8,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 2,
                                        szName = "MaxPerVisit",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 10,
                                        lEndPos = 18,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 3,
                                        szName = "MaxPerTooth",
                                        siType = 2,
                                        lPrec = 5,
                                        lBegPos = 20,
                                        lEndPos = 28,
                                        lMaxLen = 8
                                    },
                                new stHdrOO4Ocol
                                    {
                                        siColId = 4,
                                        szName = "PreReqProcedure",
                                        siType = 96,
                                        lPrec = 7,
                                        lBegPos = 30,
                                        lEndPos = 38,
                                        lMaxLen = 8
                                    }
                            };

            // lKeyLen 10 is Procedure's lMaxLen of 8 plus 2.
            PROCRULE_idx = new List<stHdrOO4Oindex>
                            {
                                new stHdrOO4Oindex
                                    {
                                        // siColIdxId {1} names Procedure by siColId, and
                                        // siFldsInKey 1 matches the array length.
                                        szTableName = "PROCRULE",
                                        siIdxId = 1,
                                        szName = "PROCRULE_PRIMARY",
                                        siPrimary = 1,
                                        siUnique = 1,
                                        siFldsInKey = 1,
                                        lKeyLen = 10,
                                        siColIdxId = new short[] {1}
                                    }
                            };

            // lRecSize 40 is PreReqProcedure's lEndPos 38 plus 2, and lBufSize 54 is set
            // separately. siNumCol 4 and siNumIdx 1 must match the list counts.
            PROCRULE_tab = new stHdrOO4Otbl
                            {
                                szTableName = "PROCRULE",
                                siNumCol = 4,
                                lRecSize = 40,
                                lBufSize = 54,
                                pColumn = PROCRULE_col,
                                siNumIdx = 1,
                                siPrimaryIdx = 0,
                                pIndex = PROCRULE_idx
                            };
        }
    }
}
