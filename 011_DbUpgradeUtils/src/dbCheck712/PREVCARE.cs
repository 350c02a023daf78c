/*
 * Builds a fixed in-memory description of the PREVCARE table. The constructor creates six column
 * entries and one primary index, then wraps them in one table record that GetTableDefn hands out.
 */
using System;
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
    public class PREVCARE
    {
        public List<stHdrOO4Ocol> PREVCARE_col { get; set; }
        public List<stHdrOO4Oindex> PREVCARE_idx { get; set; }
        public stHdrOO4Otbl PREVCARE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PREVCARE_tab; }
        public PREVCARE()
        {
            // Each column slot takes lMaxLen bytes plus two, so each lBegPos is the previous
            // lEndPos plus 2: PrevCare ends at 7 and Type begins at 9.
            PREVCARE_col = new List<stHdrOO4Ocol>() {  new stHdrOO4Ocol(){siColId=1,szName="PrevCare",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},//[0-6]len 7
  
  new stHdrOO4Ocol(){siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=9,lEndPos=17,lMaxLen=8},//[9-16]len 8
  
  new stHdrOO4Ocol(){siColId=3,szName="Description",siType=1,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31},//[19-49]len 31
  
  new stHdrOO4Ocol(){siColId=4,szName="CycleMonths",siType=2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8},//[52-59]len 8
  
  new stHdrOO4Ocol(){siColId=5,szName="WithinDays",siType=2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},//[62-69]len 8
  
  new stHdrOO4Ocol(){siColId=6,szName="Inactive",siType=2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8}//[72-79]len 8
}; 
            // lKeyLen 9 is the key column's lMaxLen of 7 plus the same two bytes.
            PREVCARE_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName="PREVCARE",siIdxId=1,szName="PREVCARE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId=new short[]{1}}
    
};
            // This must run after both lists exist, because pColumn and pIndex take them as they
            // stand. lRecSize 82 is the last lEndPos, 80, plus 2.
            PREVCARE_tab = new stHdrOO4Otbl(){szTableName="PREVCARE",siNumCol=6,lRecSize=82,lBufSize=106,pColumn =PREVCARE_col, siNumIdx=1,siPrimaryIdx=0,pIndex=PREVCARE_idx};
        }



    }
}
