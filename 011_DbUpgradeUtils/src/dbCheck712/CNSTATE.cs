/*
 * Builds constant metadata for the ten-column CNSTATE table, with one unique primary index on
 * CNState. The constructor fills the column list, then the index list, then the descriptor that
 * takes both and that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CNSTATE
    {
        public List<stHdrOO4Ocol> CNSTATE_col { get; set; }

        public List<stHdrOO4Oindex> CNSTATE_idx { get; set; }

        public stHdrOO4Otbl CNSTATE_tab { get; set; }

        /// <summary>
        /// Returns the descriptor from the constructor, the same value as CNSTATE_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }

        public CNSTATE()
        {

            // Two siType 96 and siType 1 columns follow CNState. ShortDesc (lPrec 12) takes 13
            // bytes, from 9 to 22, and Description (lPrec 30) takes 31 bytes, from 24 to 55. The
            // eight siType 2 columns after them are 8 bytes each, ten apart, from 57 to 125.
            CNSTATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "CNState", siType =  96, lPrec =   6, lBegPos =   0, lEndPos =    7, lMaxLen =  7},
                new stHdrOO4Ocol {siColId =  2, szName = "ShortDesc", siType =  96, lPrec =  12, lBegPos =   9, lEndPos =   22, lMaxLen = 13},
                new stHdrOO4Ocol {siColId =  3, szName = "Description", siType =   1, lPrec =  30, lBegPos =  24, lEndPos =    55, lMaxLen = 31},
                new stHdrOO4Ocol {siColId =  4, szName = "Order", siType =   2, lPrec =   5, lBegPos =  57, lEndPos =   65, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  5, szName = "BkgColor", siType =   2, lPrec =  10, lBegPos =  67, lEndPos =   75, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  6, szName = "PtColorPersists", siType =   2, lPrec =   5, lBegPos =  77, lEndPos =   85, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  7, szName = "SessionBased", siType =   2, lPrec =   5, lBegPos =  87, lEndPos =   95, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  8, szName = "Inactive", siType =   2, lPrec =   5, lBegPos =  97, lEndPos =   105, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  9, szName = "Priority", siType =   2, lPrec =   5, lBegPos = 107, lEndPos =   115, lMaxLen =  8},
                new stHdrOO4Ocol {siColId = 10, szName = "IsApprRequest", siType =   2, lPrec =   5, lBegPos = 117, lEndPos =    125, lMaxLen =  8},
            };  


            // lKeyLen 9 is CNState's lMaxLen of 7 plus 2.
            CNSTATE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CNSTATE", siIdxId = 1, szName = "CNSTATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}},
            };



            // lRecSize 127 is IsApprRequest's lEndPos, 125, plus 2. siNumCol 10 and siNumIdx 1
            // match the counts of the two lists.
            this.CNSTATE_tab = new stHdrOO4Otbl { szTableName = "CNSTATE", siNumCol = 10, lRecSize = 127, lBufSize = 170, pColumn = this.CNSTATE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CNSTATE_idx, };
        } // col: 10 idx: 1
    }
}
