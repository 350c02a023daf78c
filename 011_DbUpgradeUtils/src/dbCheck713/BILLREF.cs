/*
 * Builds a fixed, in-code description of the BILLREF table: four columns and one unique primary
 * index over Referral and Company. The constructor builds the columns, then the index, then the
 * header that points at both, and GetTableDefn returns the header. Unlike the other keyed tables
 * here, the key starts with a numeric column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck713
{
    public class BILLREF
    {
        public List<stHdrOO4Ocol> BILLREF_col { get; set; }
        public List<stHdrOO4Oindex> BILLREF_idx { get; set; }

        public stHdrOO4Otbl BILLREF_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLREF_tab;
        }

        public BILLREF()
        {
            // Referral has lPrec 10 but still takes 8 bytes, as the other siType 2 columns do with
            // lPrec 5, so for this type lMaxLen does not follow lPrec. Offsets then run 10 to 17,
            // 19 to 30 and 32 to 35.
            BILLREF_col = new List<stHdrOO4Ocol>
            {

               
                new stHdrOO4Ocol(){  siColId = 1, szName = "Referral", siType =  2, lPrec =       10, lBegPos =          0, lEndPos =          8, lMaxLen =        8 } ,
                new stHdrOO4Ocol(){  siColId = 2, szName = "Company", siType =  96, lPrec =        6, lBegPos =         10, lEndPos =         17, lMaxLen =        7 } ,
                new stHdrOO4Ocol(){  siColId = 3, szName = "IDNumber", siType =  96, lPrec =       10, lBegPos =         19, lEndPos =         30, lMaxLen =       11 } ,
                new stHdrOO4Ocol(){  siColId = 4, szName = "Qualifier", siType =  1, lPrec =        2, lBegPos =         32, lEndPos =         35, lMaxLen =        3 },
             

            };

            // lKeyLen 19 is (8 + 2) for Referral plus (7 + 2) for Company.
            BILLREF_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex(){  szTableName = "BILLREF", siIdxId =  1, szName = "BILLREF_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =  2, lKeyLen =       19,
    siColIdxId =  new short[] {1, 2 }  } ,
            };

            // lRecSize 37 is Qualifier's lEndPos 35 plus 2. lBufSize 46 is a separate literal.
            BILLREF_tab = new stHdrOO4Otbl()
            {
                szTableName = "BILLREF",
                siNumCol = 4,
                lRecSize = 37,
                lBufSize = 46,
                pColumn = BILLREF_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = BILLREF_idx
            } ;
        }
    }
}
