/*
 * Builds the layout of the SUMMCODE table: eight columns keyed by SummCode, gathered into a header
 * returned by GetTableDefn. The values are fixed literals, rebuilt fresh on every construction, so
 * each instance holds its own lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class SUMMCODE 
    {   /// Columns in table SUMMCODE 
        public List<stHdrOO4Ocol> SUMMCODE_col { get; set; }
        public List<stHdrOO4Oindex> SUMMCODE_idx { get; set; }
        public  stHdrOO4Otbl SUMMCODE_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return SUMMCODE_tab;
        }
        public SUMMCODE()
        {  //Columns in table SUMMCODE  
 // Each 30-precision text column takes lPrec plus 1 = 31 bytes, and the 2-byte gap shifts the
 // offsets: Description runs from 19 to 50 and Value1Desc from 52 to 83.
 SUMMCODE_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "SummCode",  siType = 96, lPrec    = 6,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L},
new stHdrOO4Ocol() { siColId = 2, szName= "Type",  siType = 2, lPrec    = 5,lBegPos = 9L,lEndPos = 17L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 3, szName= "Description",  siType = 1, lPrec    = 30,lBegPos = 19L,lEndPos = 50L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 4, szName= "Value1Desc",  siType = 1, lPrec    = 30,lBegPos = 52L,lEndPos = 83L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 5, szName= "Value2Desc",  siType = 1, lPrec    = 30,lBegPos = 85L,lEndPos = 116L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 6, szName= "AllowOverride",  siType = 2, lPrec    = 5,lBegPos = 118L,lEndPos = 126L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 7, szName= "ShowInAlerts",  siType = 2, lPrec    = 5,lBegPos = 128L,lEndPos = 136L,lMaxLen = 8L} ,
new stHdrOO4Ocol() { siColId = 8, szName= "Inactive",  siType = 2, lPrec    = 5,lBegPos = 138L,lEndPos = 146L,lMaxLen = 8L} ,
 };
 SUMMCODE_idx = new List<stHdrOO4Oindex>();
// SummCode has lMaxLen 7, so the one-column key length is 7 + 2 = 9.
SUMMCODE_idx.Add(new stHdrOO4Oindex() { szTableName="SUMMCODE", siIdxId=1, szName="SUMMCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[1]{ 1 } } );
// Inactive ends at 146, giving lRecSize 148; lBufSize is a separate literal and is not computed
// from the column list here.
SUMMCODE_tab = new stHdrOO4Otbl() { szTableName = "SUMMCODE", siNumCol = 8, lRecSize = 148, lBufSize = 178, pColumn = SUMMCODE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUMMCODE_idx }; 
}  }  }
