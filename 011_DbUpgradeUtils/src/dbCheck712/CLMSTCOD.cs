/*
 * Builds constant metadata for the CLMSTCOD table: a 7-byte Code column, a 501-byte Description
 * column and one primary index on Code, all held in the descriptor that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMSTCOD
    {
        public List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }

        public List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }

        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {

            // The layout matches the first two columns of CLMSTCAT, so lRecSize is 510 + 2 = 512.
            CLMSTCOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "Code", siType =  96, lPrec =   6, lBegPos =   0, lEndPos =    7, lMaxLen =  7},
                new stHdrOO4Ocol {siColId =  2, szName = "Description", siType =   1, lPrec = 500, lBegPos =   9, lEndPos =  510, lMaxLen =501},
            };  


            // lKeyLen 9 covers Code's 7 bytes plus 2.
            CLMSTCOD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLMSTCOD", siIdxId = 1, szName = "CLMSTCOD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}},
            };



            this.CLMSTCOD_tab = new stHdrOO4Otbl { szTableName = "CLMSTCOD", siNumCol =  2, lRecSize = 512, lBufSize = 514, pColumn = this.CLMSTCOD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLMSTCOD_idx, };
        } // col:  2 idx: 1
    }
}
