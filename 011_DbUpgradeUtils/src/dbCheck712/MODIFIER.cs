/*
 * Describes the two-column MODIFIER table: Code and Description in a fixed-length record, a unique
 * primary index on Code, and a header that joins them. The constructor builds both lists before
 * the header that reads them, and GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    using global::DbUpgradeUtils.dbCheckShared;

    public class MODIFIER
    {
        public List<stHdrOO4Ocol> MODIFIER_col { get; set; }
        public List<stHdrOO4Oindex> MODIFIER_idx { get; set; }
        public stHdrOO4Otbl MODIFIER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.MODIFIER_tab; }
        public MODIFIER()
        {
            this.MODIFIER_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // Code has an lPrec of 2 and an lMaxLen of 3 and ends at 3. Description
                    // therefore starts at 5 and ends at 36, which gives an lRecSize of 38.
                    siColId =  1, szName = "Code", siType=  96, lPrec =  2, lBegPos =  0, lEndPos =  3, lMaxLen =  3
                },
                new stHdrOO4Ocol
                {
                    siColId =  2, szName = "Description", siType=  96, lPrec =  30, lBegPos =  5, lEndPos =  36, lMaxLen =  31
                }
            };

            this.MODIFIER_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 5 is Code's lMaxLen of 3 plus 2.
                    szTableName =  "MODIFIER",
                     siIdxId= 1,
                     szName="MODIFIER_PRIMARY",
                     siPrimary=1,
                     siUnique= 1 ,
                    siFldsInKey=1,
                    lKeyLen=5,
                    siColIdxId=new short[]{1}
                }
            };

            this.MODIFIER_tab = new stHdrOO4Otbl
            {
                szTableName = "MODIFIER",
                siNumCol = 2,
                lRecSize =  38,
                lBufSize =  42 ,
                pColumn = MODIFIER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = MODIFIER_idx
            };
        }
    }
}
