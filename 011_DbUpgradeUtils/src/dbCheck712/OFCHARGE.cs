/*
 * Sets up the OFCHARGE table definition: seven columns with a unique primary key on OfficeCharge,
 * built in the constructor as a column list, an index list and a table record holding both lists,
 * which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
    
namespace DbUpgradeUtils.dbCheck712
    {
    public class OFCHARGE
        {
        public List<stHdrOO4Ocol> OFCHARGE_col {get; set;}
        public List<stHdrOO4Oindex> OFCHARGE_idx {get; set;}
        public stHdrOO4Otbl OFCHARGE_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
            {
            return this.OFCHARGE_tab;
            }

        public OFCHARGE()
            {
            // Amount has lPrec 0 but lMaxLen 8 like the other type 2 columns; the two type 96
            // columns with lPrec 30 each span 31, from 9 to 40 and from 42 to 73.
            this.OFCHARGE_col = new List<stHdrOO4Ocol>()
                {
                new stHdrOO4Ocol {  siColId =1, szName ="OfficeCharge", siType =96, lPrec =       6, lBegPos =0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {  siColId =2, szName ="Description", siType =96, lPrec =      30, lBegPos =9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol {  siColId =3, szName ="PrintDescription", siType =96, lPrec =      30, lBegPos =42, lEndPos = 73, lMaxLen = 31},
                new stHdrOO4Ocol {  siColId =4, szName ="Amount", siType =2, lPrec =       0, lBegPos =75, lEndPos = 83, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =5, szName ="Inactive", siType =2, lPrec =       5, lBegPos =85, lEndPos = 93, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =6, szName ="IsPrepay", siType =2, lPrec =       5, lBegPos =95, lEndPos = 103, lMaxLen = 8},
                new stHdrOO4Ocol {  siColId =7, szName ="Taxable", siType =2, lPrec =       5, lBegPos =105, lEndPos = 113, lMaxLen = 8},
                };
            // lKeyLen 9 is OfficeCharge's lMaxLen 7 plus 2; the other six columns are in no index.
            this.OFCHARGE_idx = new List<stHdrOO4Oindex>
                {
                new stHdrOO4Oindex {  szTableName="OFCHARGE", siIdxId =1, szName ="OFCHARGE_PRIMARY", siPrimary =1, siUnique =1, siFldsInKey =1, lKeyLen =9, siColIdxId =new short[] {1} },
                };
            // lRecSize 115 is Taxable's end, 113, plus 2; this record takes the list references
            // read at this point, so it must come after both lists.
            this.OFCHARGE_tab = new stHdrOO4Otbl
                {
                szTableName    = "OFCHARGE",
                siNumCol        =  7,
                lRecSize  =    115,
                lBufSize        =146,
                pColumn   =  OFCHARGE_col,
                siNumIdx        =1,
                siPrimaryIdx    =0,
                pIndex        =OFCHARGE_idx
                };
            }
        }
    }
