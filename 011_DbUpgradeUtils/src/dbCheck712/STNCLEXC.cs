/*
 * Builds, in its constructor, the layout of the STNCLEXC table: three column descriptors, one
 * primary index over StationId and Clinic, and a header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class STNCLEXC 
    {   /// Columns in table STNCLEXC 
        public List<stHdrOO4Ocol> STNCLEXC_col { get; set; }
        public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; }
        public  stHdrOO4Otbl STNCLEXC_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return STNCLEXC_tab;
        }
        public STNCLEXC()
        {  //Columns in table STNCLEXC  
 STNCLEXC_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "StationId",  siType = 2, lPrec    = 10,lBegPos = 0L,lEndPos = 8L,lMaxLen = 8L},
new stHdrOO4Ocol() { siColId = 2, szName= "Clinic",  siType = 2, lPrec    = 10,lBegPos = 10L,lEndPos = 18L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 3, szName= "SignInMsg",  siType = 1, lPrec    = 255,lBegPos = 20L,lEndPos = 276L,lMaxLen = 256L} ,
 };
 STNCLEXC_idx = new List<stHdrOO4Oindex>();
// lKeyLen 20 is (8 + 2) for StationId plus (8 + 2) for Clinic.
STNCLEXC_idx.Add(new stHdrOO4Oindex() { szTableName="STNCLEXC", siIdxId=1, szName="STNCLEXC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId = new short[2]{ 1 ,2 } } );
// SignInMsg ends at 276, so lRecSize is 276 + 2 = 278; the header is created last because it reads
// both lists.
STNCLEXC_tab = new stHdrOO4Otbl() { szTableName = "STNCLEXC", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = STNCLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNCLEXC_idx }; 
}  }  }
