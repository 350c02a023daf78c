/*
 * Builds the two-column layout of the STNGRPIT table, whose one index covers both StnGrp and
 * Station and is marked primary and unique; GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class STNGRPIT 
    {   /// Columns in table STNGRPIT 
        public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
        public  stHdrOO4Otbl STNGRPIT_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRPIT_tab;
        }
        public STNGRPIT()
        {  //Columns in table STNGRPIT  
 STNGRPIT_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "StnGrp",  siType = 96, lPrec    = 6,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L},
new stHdrOO4Ocol() { siColId = 2, szName= "Station",  siType = 2, lPrec    = 10,lBegPos = 9L,lEndPos = 17L,lMaxLen = 8L} ,
 };
 STNGRPIT_idx = new List<stHdrOO4Oindex>();
// The key mixes column widths: StnGrp gives 7 + 2 and Station gives 8 + 2, for a total of 19.
STNGRPIT_idx.Add(new stHdrOO4Oindex() { szTableName="STNGRPIT", siIdxId=1, szName="STNGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId = new short[2]{ 1 ,2 } } );
// lRecSize 19 is Station's lEndPos 17 plus 2, and it equals the key length here because every
// column is in the key.
STNGRPIT_tab = new stHdrOO4Otbl() { szTableName = "STNGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 26, pColumn = STNGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRPIT_idx }; 
}  }  }
