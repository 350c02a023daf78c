/*
 * Builds a fixed, in-code description of the BILLFEE table: four columns and one unique primary
 * index over Company and ProdType. The constructor creates the columns, then the index, then the
 * header that points at both, and GetTableDefn returns the header. The offsets and sizes are the
 * same as BILLDEF's.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class BILLFEE
    {
        public List<stHdrOO4Ocol> BILLFEE_col { get; set; }
        public List<stHdrOO4Oindex> BILLFEE_idx { get; set; }

        public stHdrOO4Otbl BILLFEE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLFEE_tab;
        }

        public BILLFEE()
        {
            // Offsets step by lMaxLen plus two: Company 0 to 7, ProdType 9 to 11, ClaimDoctor 13
            // to 24, BillOverride 26 to 34.
            BILLFEE_col = new List<stHdrOO4Ocol>
            {

               
                new stHdrOO4Ocol(){  siColId = 1, szName = "Company", siType =  96, lPrec =        6, lBegPos =          0, lEndPos =          7, lMaxLen =        7 } ,
                new stHdrOO4Ocol(){  siColId = 2, szName = "ProdType", siType =  96, lPrec =        1, lBegPos =          9, lEndPos =         11, lMaxLen =        2 } ,
                new stHdrOO4Ocol(){  siColId = 3, szName = "ClaimDoctor", siType =  96, lPrec =       10, lBegPos =         13, lEndPos =         24, lMaxLen =       11 } ,
                new stHdrOO4Ocol(){  siColId = 4, szName = "BillOverride", siType =  2, lPrec =        5, lBegPos =         26, lEndPos =         34, lMaxLen =        8 },
             

            };

            // lKeyLen 13 is (7 + 2) for Company plus (2 + 2) for ProdType.
            BILLFEE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex(){  szTableName = "BILLFEE", siIdxId =  1, szName = "BILLFEE_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =  2, lKeyLen =       13,
    siColIdxId =  new short[] {1, 2 }  } ,
            };

            // lRecSize 36 is BillOverride's lEndPos 34 plus 2. siNumCol 4 and siNumIdx 1 must
            // match the two lists, because nothing here counts them.
            BILLFEE_tab = new stHdrOO4Otbl()
            {
                szTableName = "BILLFEE",
                siNumCol = 4,
                lRecSize = 36,
                lBufSize = 42,
                pColumn = BILLFEE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLFEE_idx
            } ;
        }
    }
}
