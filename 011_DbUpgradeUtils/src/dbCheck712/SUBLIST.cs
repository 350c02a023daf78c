/*
 * Builds the layout of the SUBLIST table: two siType 96 columns, Procedure and SubProcedure, both
 * in the primary key, plus the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class SUBLIST 
    {   /// Columns in table SUBLIST 
        public List<stHdrOO4Ocol> SUBLIST_col { get; set; }
        public List<stHdrOO4Oindex> SUBLIST_idx { get; set; }
        public  stHdrOO4Otbl SUBLIST_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return SUBLIST_tab;
        }
        public SUBLIST()
        {  //Columns in table SUBLIST  
 SUBLIST_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "Procedure",  siType = 96, lPrec    = 7,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L},
new stHdrOO4Ocol() { siColId = 2, szName= "SubProcedure",  siType = 96, lPrec    = 7,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L} ,
 };
 SUBLIST_idx = new List<stHdrOO4Oindex>();
// Each column has lPrec 7 and lMaxLen 8, so the key length is (8 + 2) * 2 = 20.
SUBLIST_idx.Add(new stHdrOO4Oindex() { szTableName="SUBLIST", siIdxId=1, szName="SUBLIST_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[2]{ 1 ,2 } } );
// SubProcedure runs from 10 to 18, and lRecSize adds the trailing 2 to reach 20.
SUBLIST_tab = new stHdrOO4Otbl() { szTableName = "SUBLIST", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = SUBLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUBLIST_idx }; 
}  }  }
