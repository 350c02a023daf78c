/*
 * Defines the two-column HEALTH table, both columns of type 96, with one primary index over the
 * first column. The constructor builds the column list, then the index list, then the table
 * record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    #region HEALTH_tbl

    public class HEALTH
    {        
        /// <summary>
        /// Receives table's Columns information
        /// </summary>
        public List<stHdrOO4Ocol> HEALTH_col { get; set; }

        /// <summary>
        /// Receives table's Indices information
        /// </summary>
        public List<stHdrOO4Oindex> HEALTH_idx { get; set; }

        /// <summary>
        /// Receives table's Structure information
        /// </summary>
        public stHdrOO4Otbl HEALTH_tab { get; set; }

        /// <summary>
        /// Returns table's Structure data
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns HEALTH_tab as currently set, by default the constructor's record.
            return HEALTH_tab;
        }

        /// <summary>
        /// Constructor
        /// </summary>
        public HEALTH()
        {
            // For both type-96 columns, lMaxLen is lPrec + 1 (6 → 7, 30 → 31). Description starts
            // at 9, two past Health's lEndPos of 7.
            HEALTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 9,
                    lEndPos = 40,
                    lMaxLen = 31
                }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Health's lMaxLen 7 plus 2, the same slot sum used for the 8-wide keys.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "HEALTH",
                siIdxId = 1,
                szName = "HEALTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            HEALTH_idx = indexes;

            // lRecSize 42 is Description's lEndPos 40 plus 2. siPrimaryIdx is 0 because the only
            // index sits at list position 0.
            HEALTH_tab = new stHdrOO4Otbl
            {
                szTableName = "HEALTH",
                siNumCol = 2,
                lRecSize = 42,
                lBufSize = 46,
                pColumn = HEALTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HEALTH_idx,
            };
        }
    }

    #endregion
}
