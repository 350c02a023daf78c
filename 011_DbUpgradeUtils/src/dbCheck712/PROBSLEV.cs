/*
 * Describes the small PROBSLEV table: two columns, SLevel and Problem, that together form one
 * unique primary key. The constructor assembles them into the record that GetTableDefn returns.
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
    public class PROBSLEV
    {
        public List<stHdrOO4Ocol> PROBSLEV_col { get; set; }
        public List<stHdrOO4Oindex> PROBSLEV_idx { get; set; }
        public stHdrOO4Otbl PROBSLEV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROBSLEV_tab; }
        public PROBSLEV()
        {
            // The Problem column here has the same siType, lPrec and lMaxLen as the key column of
            // PROBLEM.
            PROBSLEV_col = new List<stHdrOO4Ocol>() {  new stHdrOO4Ocol(){siColId=1,szName="SLevel",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},//[0-7]len 8
  
  new stHdrOO4Ocol(){siColId=2,szName="Problem",siType=96,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8}//[10-17]len 8
}; 
            // Both columns form the key, so lKeyLen 20 is (8+2)+(8+2).
            PROBSLEV_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName="PROBSLEV",siIdxId=1,szName="PROBSLEV_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{1,2}}
    
};
            // lRecSize 20 is Problem's lEndPos of 18 plus 2, and siPrimaryIdx 0 picks the only
            // index.
            PROBSLEV_tab = new stHdrOO4Otbl(){szTableName="PROBSLEV",siNumCol=2,lRecSize=20,lBufSize=22,pColumn =PROBSLEV_col, siNumIdx=1,siPrimaryIdx=0,pIndex=PROBSLEV_idx};
        }



    }
}
