/*
 * Builds, in its constructor, the layout of the STNGRP table, three columns keyed by the siType 96
 * column StnGrp, and exposes the resulting header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck712
{
    public class STNGRP 
    {   /// Columns in table STNGRP 
        public List<stHdrOO4Ocol> STNGRP_col { get; set; }
        public List<stHdrOO4Oindex> STNGRP_idx { get; set; }
        public  stHdrOO4Otbl STNGRP_tab { get; set; }
        
   public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRP_tab;
        }
        public STNGRP()
        {  //Columns in table STNGRP  
 STNGRP_col = new List<stHdrOO4Ocol>() {
 new stHdrOO4Ocol() { siColId = 1, szName= "StnGrp",  siType = 96, lPrec    = 6,lBegPos = 0L,lEndPos = 7L,lMaxLen = 7L},
new stHdrOO4Ocol() { siColId = 2, szName= "Description",  siType = 1, lPrec    = 30,lBegPos = 9L,lEndPos = 40L,lMaxLen = 31L} ,
new stHdrOO4Ocol() { siColId = 3, szName= "Inactive",  siType = 2, lPrec    = 5,lBegPos = 42L,lEndPos = 50L,lMaxLen = 8L} ,
 };
 STNGRP_idx = new List<stHdrOO4Oindex>();
// A single key column of lMaxLen 7 gives lKeyLen 7 + 2 = 9.
STNGRP_idx.Add(new stHdrOO4Oindex() { szTableName="STNGRP", siIdxId=1, szName="STNGRP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[1]{ 1 } } );
// Inactive ends at 50, so lRecSize is 52; siPrimaryIdx 0 points at the only index in the list.
STNGRP_tab = new stHdrOO4Otbl() { szTableName = "STNGRP", siNumCol = 3, lRecSize = 52, lBufSize = 58, pColumn = STNGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRP_idx }; 
}  }  }
