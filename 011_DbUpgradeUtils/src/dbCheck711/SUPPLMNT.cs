/*
 * Holds the SUPPLMNT table layout as literal data: a code column and a description, keyed on the
 * code. The constructor builds them and GetTableDefn returns the table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class SUPPLMNT 
    {
        public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
        public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
        public stHdrOO4Otbl SUPPLMNT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return SUPPLMNT_tab;
        }

        public SUPPLMNT()
        {

            // Both columns are siType 96 and reserve lPrec + 1. Description starts at 7 + 2 = 9
            // and ends at 9 + 31 = 40.
            SUPPLMNT_col = new List<stHdrOO4Ocol>() { new  stHdrOO4Ocol() { siColId = 1,szName =  "Supplement",siType= 96,lPrec= 6,lBegPos= 0,lEndPos= 7,lMaxLen= 7}
,new  stHdrOO4Ocol() { siColId= 2,szName=  "Description",siType= 96,lPrec= 30,lBegPos= 9,lEndPos= 40,lMaxLen= 31}
};
            SUPPLMNT_idx = new List<stHdrOO4Oindex>() { new  stHdrOO4Oindex() { szTableName =  "SUPPLMNT",siIdxId= 1,szName=  "SUPPLMNT_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 1,lKeyLen= 9,siColIdxId= new short[]{1}}
};
            // lRecSize 42 is the last lEndPos, 40, plus 2. The key length of 9 above is the
            // Supplement column's 7 plus 2.
            SUPPLMNT_tab = new stHdrOO4Otbl() { szTableName = "SUPPLMNT", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = SUPPLMNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUPPLMNT_idx };

        }
    }
}
