/*
 * Builds constant metadata for the four-column CLMSTCAT table, with a primary index on Code. The
 * constructor builds the columns, then the index, then the descriptor that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMSTCAT
    {
        public List<stHdrOO4Ocol> CLMSTCAT_col { get; set; }

        public List<stHdrOO4Oindex> CLMSTCAT_idx { get; set; }

        public stHdrOO4Otbl CLMSTCAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCAT_tab;
        }

        public CLMSTCAT()
        {

            // Description has siType 1 and lPrec 500, which gives lMaxLen 501 and a span of 9 to
            // 510. The two siType 2 columns after it are 8 bytes wide with two-byte gaps, ending
            // at 530.
            CLMSTCAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "Code", siType =  96, lPrec =   6, lBegPos =   0, lEndPos =    7, lMaxLen =  7},
                new stHdrOO4Ocol {siColId =  2, szName = "Description", siType =   1, lPrec = 500, lBegPos =   9, lEndPos =  510, lMaxLen =501},
                new stHdrOO4Ocol {siColId =  3, szName = "IsRejection", siType =   2, lPrec =   5, lBegPos = 512, lEndPos =  520, lMaxLen =  8},
                new stHdrOO4Ocol {siColId =  4, szName = "ShowResponse", siType =   2, lPrec =   5, lBegPos = 522, lEndPos =  530, lMaxLen =  8},
            };  


            CLMSTCAT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLMSTCAT", siIdxId = 1, szName = "CLMSTCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}},
            };



            // lRecSize 532 is the last lEndPos, 530, plus 2. siPrimaryIdx 0 points at the only
            // index entry.
            this.CLMSTCAT_tab = new stHdrOO4Otbl { szTableName = "CLMSTCAT", siNumCol =  4, lRecSize = 532, lBufSize = 546, pColumn = this.CLMSTCAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLMSTCAT_idx, };
        } // col:  4 idx: 1
    }
}
