/*
 * Builds a fixed, in-code description of the BILLDEF table: four columns and one unique primary
 * index over Company and ProdType. The constructor builds the columns, then the index, then the
 * header that points at both, and GetTableDefn returns the header. Its layout matches BILLFEE's,
 * apart from the column and index names.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class BILLDEF
    {
        public List<stHdrOO4Ocol> BILLDEF_col { get; set; }
        public List<stHdrOO4Oindex> BILLDEF_idx { get; set; }

        public stHdrOO4Otbl BILLDEF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLDEF_tab;
        }

        public BILLDEF()
        {
            // Offsets step by lMaxLen plus a two-byte gap: Company 0 to 7, ProdType 9 to 11,
            // BillDoctor 13 to 24, PrintOnClaim 26 to 34.
            BILLDEF_col = new List<stHdrOO4Ocol>
            {

               
                new stHdrOO4Ocol(){  siColId = 1, szName = "Company", siType =  96, lPrec =        6, lBegPos =          0, lEndPos =          7, lMaxLen =        7 } ,
                new stHdrOO4Ocol(){  siColId = 2, szName = "ProdType", siType =  96, lPrec =        1, lBegPos =          9, lEndPos =         11, lMaxLen =        2 } ,
                new stHdrOO4Ocol(){  siColId = 3, szName = "BillDoctor", siType =  96, lPrec =       10, lBegPos =         13, lEndPos =         24, lMaxLen =       11 } ,
                new stHdrOO4Ocol(){  siColId = 4, szName = "PrintOnClaim", siType =  2, lPrec =        5, lBegPos =         26, lEndPos =         34, lMaxLen =        8 },
             

            };

            // lKeyLen 13 is (7 + 2) for Company plus (2 + 2) for ProdType, so it must be
            // recomputed if either width changes.
            BILLDEF_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex(){  szTableName = "BILLDEF", siIdxId =  1, szName = "BILLDEF_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =  2, lKeyLen =       13,
    siColIdxId =  new short[] {1, 2 }  } ,
            };

            // lRecSize 36 is PrintOnClaim's lEndPos 34 plus 2. The counts 4 and 1 repeat the list
            // sizes by hand.
            BILLDEF_tab = new stHdrOO4Otbl()
            {
                szTableName = "BILLDEF",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLDEF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLDEF_idx
            } ;
        }
    }
}
