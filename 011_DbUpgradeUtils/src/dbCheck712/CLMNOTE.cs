/*
 * Builds constant metadata for the two-column CLMNOTE table and its single primary index, returned
 * through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLMNOTE
    {
        public List<stHdrOO4Ocol> CLMNOTE_col { get; set; }

        public List<stHdrOO4Oindex> CLMNOTE_idx { get; set; }

        public stHdrOO4Otbl CLMNOTE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMNOTE_tab;
        }

        public CLMNOTE()
        {

            // Text has lPrec 100 and lMaxLen 101, so it spans 9 to 110. The descriptor's lRecSize
            // of 112 is that end plus 2.
            CLMNOTE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId =  1, szName = "ClmNote", siType =  96, lPrec =   6, lBegPos =   0, lEndPos =    7, lMaxLen =  7},
                new stHdrOO4Ocol {siColId =  2, szName = "Text", siType =  96, lPrec = 100, lBegPos =   9, lEndPos =  110, lMaxLen =101},
            };  


            // lKeyLen 9 is ClmNote's lMaxLen of 7 plus 2.
            CLMNOTE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "CLMNOTE", siIdxId = 1, szName = "CLMNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{1}},
            };



            this.CLMNOTE_tab = new stHdrOO4Otbl { szTableName = "CLMNOTE", siNumCol =  2, lRecSize = 112, lBufSize = 114, pColumn = this.CLMNOTE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = this.CLMNOTE_idx, };
        } // col:  2 idx: 1
    }
}
