/*
 * Describes the PRLEVEL table as four column entries and a two-column primary key. The constructor
 * builds them and joins them into the table record that GetTableDefn returns.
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
    public class PRLEVEL
    {
        public List<stHdrOO4Ocol> PRLEVEL_col { get; set; }
        public List<stHdrOO4Oindex> PRLEVEL_idx { get; set; }
        public stHdrOO4Otbl PRLEVEL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PRLEVEL_tab; }
        public PRLEVEL()
        {
            PRLEVEL_col = new List<stHdrOO4Ocol>() {  new stHdrOO4Ocol(){siColId=1,szName="Provider",siType=96,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11},//[0-10]len 11
  
  new stHdrOO4Ocol(){siColId=2,szName="CompLevel",siType=96,lPrec=6,lBegPos=13,lEndPos=20,lMaxLen=7},//[13-19]len 7
  
  new stHdrOO4Ocol(){siColId=3,szName="Date",siType=12,lPrec=1,lBegPos=22,lEndPos=30,lMaxLen=8},//[22-29]len 8
  
  new stHdrOO4Ocol(){siColId=4,szName="CreationUser",siType=2,lPrec=10,lBegPos=32,lEndPos=40,lMaxLen=8}//[32-39]len 8
}; 
            // siColIdxId lists siColId values, not list positions. lKeyLen 22 is (11+2) for
            // Provider plus (7+2) for CompLevel.
            PRLEVEL_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName="PRLEVEL",siIdxId=1,szName="PRLEVEL_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=22,siColIdxId=new short[]{1,2}}
    
};
            // siNumCol 4 and siNumIdx 1 repeat the counts of the two lists and must be kept in
            // step with them. lRecSize 42 is CreationUser's lEndPos of 40 plus 2.
            PRLEVEL_tab = new stHdrOO4Otbl(){szTableName="PRLEVEL",siNumCol=4,lRecSize=42,lBufSize=58,pColumn =PRLEVEL_col, siNumIdx=1,siPrimaryIdx=0,pIndex=PRLEVEL_idx};
        }



    }
}
