/*
 * Builds constant metadata for the CNSACC table: three columns and one unique primary index over
 * CNState and SLevel, gathered into the descriptor that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CNSACC
    {
        public List<stHdrOO4Ocol> CNSACC_col { get; set; }

        public List<stHdrOO4Oindex> CNSACC_idx { get; set; }

        public stHdrOO4Otbl CNSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }

        public CNSACC()
        {

            // CNState takes 7 bytes, from 0 to 7. SLevel and Access take 8 bytes each, starting at
            // 9 and 19, which makes the record 27 + 2 = 29 bytes long.
            CNSACC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "CNState", siType =  96, lPrec =   6, lBegPos =   0, lEndPos =    7, lMaxLen =  7},
                new stHdrOO4Ocol {siColId =  2, szName = "SLevel", siType =   2, lPrec =  10, lBegPos =   9, lEndPos =   17, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  3, szName = "Access", siType =   2, lPrec =   5, lBegPos =  19, lEndPos =   27, lMaxLen =  8},
            };  


            // This is a two-column key. siColIdxId {1,2} names CNState and SLevel by siColId, and
            // lKeyLen 19 is (7 + 2) + (8 + 2).
            CNSACC_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CNSACC", siIdxId = 1, szName = "CNSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1,2}},
            };



            this.CNSACC_tab = new stHdrOO4Otbl { szTableName = "CNSACC", siNumCol =  3, lRecSize = 29, lBufSize = 42, pColumn = this.CNSACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CNSACC_idx, };
        } // col:  3 idx: 1
    }
}
