/*
 * Describes the POLFEES table as fixed data: a list of columns, a list of indexes, and a table
 * header that the constructor builds from both lists. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck202401
{
    public class POLFEES
    {
        #region ColumnDefn
        /// <summary>
        /// Columns sit end to end in siColId order, with each lEndPos equal to lBegPos plus lMaxLen
        /// and a two-byte gap before the next column. For example, PolIns ends at 0+8=8 and
        /// BillDoctor starts at 10.
        /// </summary>
        public List<stHdrOO4Ocol> POLFEES_col { get; set; } =
       new List<stHdrOO4Ocol>()
       {
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "PolIns",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "BillDoctor",
                siType = 96,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 21,
                lMaxLen = 11
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Fee",
                siType = 96,
                lPrec = 6,
                lBegPos = 23,
                lEndPos = 30,
                lMaxLen = 7
            }
         };
        #endregion

        #region IndexDefn
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; } =
           new List<stHdrOO4Oindex>()
           {
                new stHdrOO4Oindex
                {
                    // lKeyLen 23 matches each key column's lMaxLen plus 2, summed: (8+2)+(11+2).
                    // siColIdxId holds siColId values, not list positions.
                    szTableName = "POLFEES",
                    siIdxId = 1,
                    szName = "POLFEES_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 23,
                    siColIdxId = new short[] { 1, 2 }
                }
           };
        #endregion

        #region tableDefn
        public stHdrOO4Otbl POLFEES_tab { get; set; }

        public POLFEES()
        {
            // siNumCol, siNumIdx, lRecSize (last lEndPos 30 plus 2) and siPrimaryIdx 0 are
            // hard-coded, so they must be edited whenever the lists change.
            POLFEES_tab = new stHdrOO4Otbl
            {
                szTableName = "POLFEES",
                siNumCol = 3,
                lRecSize = 32,
                lBufSize = 38,
                pColumn = POLFEES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLFEES_idx
            };
        }

        #endregion

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }
    }
}
