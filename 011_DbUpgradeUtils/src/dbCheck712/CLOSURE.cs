/*
 * Builds constant metadata for the CLOSURE table. Its one primary index is unique and is keyed on
 * the Reason text column. GetTableDefn returns the descriptor that bundles the columns and the
 * index.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLOSURE
    {
        public List<stHdrOO4Ocol> CLOSURE_col { get; set; }

        public List<stHdrOO4Oindex> CLOSURE_idx { get; set; }

        public stHdrOO4Otbl CLOSURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }

        public CLOSURE()
        {

            // Reason, with siType 1 and lPrec 30, takes 31 bytes, from 0 to 31. The three siType 2
            // columns then start at 33, 43 and 53, each 8 bytes wide.
            CLOSURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "Reason", siType =   1, lPrec =  30, lBegPos =   0, lEndPos =    31, lMaxLen = 31},
                new stHdrOO4Ocol {siColId =  2, szName = "AllChairs", siType =   2, lPrec =   5, lBegPos =  33, lEndPos =   41, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  3, szName = "IsDefault", siType =   2, lPrec =   5, lBegPos =  43, lEndPos =   51, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  4, szName = "Inactive", siType =   2, lPrec =   5, lBegPos =  53, lEndPos =   61, lMaxLen =  8},
            };  


            // The key is the whole Reason field, so lKeyLen is 31 + 2 = 33.
            CLOSURE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLOSURE", siIdxId = 1, szName = "CLOSURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[]{1}},
            };



            // lRecSize 63 is Inactive's lEndPos, 61, plus 2.
            this.CLOSURE_tab = new stHdrOO4Otbl { szTableName = "CLOSURE", siNumCol =  4, lRecSize = 63, lBufSize = 82, pColumn = this.CLOSURE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLOSURE_idx, };
        } // col:  4 idx: 1
    }
}
