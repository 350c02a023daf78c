/*
 * Describes the PROBLEM table as eleven columns and two indexes: a non-unique one on Id and the
 * unique primary one on Problem. The constructor builds them and bundles them into the record that
 * GetTableDefn returns.
 */
using System.Collections.Generic;

using System.Windows.Forms;
using Microsoft.Win32;
using System.Data.OleDb;
using Config = System.Configuration.ConfigurationManager;

using DbUpgradeUtils.dbCheckShared;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.TrackBar;
using static System.Net.Mime.MediaTypeNames;


namespace DbUpgradeUtils.dbCheck712
{
    public class PROBLEM
    {
        public List<stHdrOO4Ocol> PROBLEM_col { get; set; }
        public List<stHdrOO4Oindex> PROBLEM_idx { get; set; }
        public stHdrOO4Otbl PROBLEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROBLEM_tab; }
        public PROBLEM()
        {
            // Slots follow the same pattern of lMaxLen plus two bytes, so the two 51-byte text
            // columns span 10 to 61 and 63 to 114.
            PROBLEM_col = new List<stHdrOO4Ocol>() {  new stHdrOO4Ocol(){siColId=1,szName="Problem",siType=96,lPrec=7,lBegPos=0,lEndPos=8,lMaxLen=8},//[0-7]len 8
  
  new stHdrOO4Ocol(){siColId=2,szName="Description",siType=96,lPrec=50,lBegPos=10,lEndPos=61,lMaxLen=51},//[10-60]len 51
  
  new stHdrOO4Ocol(){siColId=3,szName="LevelDesc",siType=96,lPrec=50,lBegPos=63,lEndPos=114,lMaxLen=51},//[63-113]len 51
  
  new stHdrOO4Ocol(){siColId=4,szName="Level",siType=2,lPrec=5,lBegPos=116,lEndPos=124,lMaxLen=8},//[116-123]len 8
  
  new stHdrOO4Ocol(){siColId=5,szName="IsNode",siType=2,lPrec=5,lBegPos=126,lEndPos=134,lMaxLen=8},//[126-133]len 8
  
  new stHdrOO4Ocol(){siColId=6,szName="Deleted",siType=2,lPrec=5,lBegPos=136,lEndPos=144,lMaxLen=8},//[136-143]len 8
  
  new stHdrOO4Ocol(){siColId=7,szName="Id",siType=2,lPrec=10,lBegPos=146,lEndPos=154,lMaxLen=8},//[146-153]len 8
  
  new stHdrOO4Ocol(){siColId=8,szName="ShortDesc",siType=1,lPrec=20,lBegPos=156,lEndPos=177,lMaxLen=21},//[156-176]len 21
  
  new stHdrOO4Ocol(){siColId=9,szName="Rank",siType=2,lPrec=5,lBegPos=179,lEndPos=187,lMaxLen=8},//[179-186]len 8
  
  new stHdrOO4Ocol(){siColId=10,szName="SiteBased",siType=2,lPrec=5,lBegPos=189,lEndPos=197,lMaxLen=8},//[189-196]len 8
  
  new stHdrOO4Ocol(){siColId=11,szName="SurfaceBased",siType=2,lPrec=5,lBegPos=199,lEndPos=207,lMaxLen=8}//[199-206]len 8
}; 
            // This index is listed first, so it sits at position 0 even though it is not the
            // primary index. Its key column 7 is Id, whose lMaxLen of 8 plus 2 gives lKeyLen 10.
            PROBLEM_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName="PROBLEM",siIdxId=1,szName="PROBLEM_ID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{7}}
    ,
                                new stHdrOO4Oindex(){szTableName="PROBLEM",siIdxId=2,szName="PROBLEM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}
    
};
            // siPrimaryIdx is the 0-based position in pIndex, so 1 picks PROBLEM_PRIMARY, whose
            // siIdxId is 2. Reordering the index list would mean changing this value. lRecSize 209
            // is SurfaceBased's lEndPos of 207 plus 2.
            PROBLEM_tab = new stHdrOO4Otbl(){szTableName="PROBLEM",siNumCol=11,lRecSize=209,lBufSize=258,pColumn =PROBLEM_col, siNumIdx=2,siPrimaryIdx=1,pIndex=PROBLEM_idx};
        }



    }
}
