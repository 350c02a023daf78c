/*
 * Builds the two-column layout of the SUPPLMNT table, keyed by Supplement, and returns the
 * resulting header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class SUPPLMNT 
    {   /// Columns in table SUPPLMNT 
        public List<stHdrOO4Ocol> SUPPLMNT_col { get; set; }
        public List<stHdrOO4Oindex> SUPPLMNT_idx { get; set; }
        public  stHdrOO4Otbl SUPPLMNT_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return SUPPLMNT_tab;
        }
        public SUPPLMNT()
        {  //Columns in table SUPPLMNT  
 SUPPLMNT_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "Supplement",  siType = 96, lPrec    = 6,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L},
new stHdrOO4Ocol() { siColId = 2, szName= "Description",  siType = 96, lPrec    = 30,lBegPos = 9L,lEndPos = 40L,lMaxLen = 31L} ,
 };
 SUPPLMNT_idx = new List<stHdrOO4Oindex>();
// Supplement has lMaxLen 7, so the one-column key length is 9.
SUPPLMNT_idx.Add(new stHdrOO4Oindex() { szTableName="SUPPLMNT", siIdxId=1, szName="SUPPLMNT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[1]{ 1 } } );
// Description spans 9 to 40 with lMaxLen 31, so lRecSize is 42; the header's counts of 2 columns
// and 1 index match the lists built above.
SUPPLMNT_tab = new stHdrOO4Otbl() { szTableName = "SUPPLMNT", siNumCol = 2, lRecSize = 42, lBufSize = 46, pColumn = SUPPLMNT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUPPLMNT_idx }; 
}  }  }
