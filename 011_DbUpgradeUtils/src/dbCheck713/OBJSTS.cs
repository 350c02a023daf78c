/*
 * Lays out the OBJSTS table as data: six columns, one unique primary index on Code, and a header
 * referencing both lists that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBJSTS
    {
        //Columns
        public List<stHdrOO4Ocol> OBJSTS_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBJSTS_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBJSTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJSTS_tab;
        }

        /// Constructor
        public OBJSTS()
        {
            // Code is a DECIMAL with precision 6 and takes 7 positions (0–7), and Description
            // takes 31 for precision 30. The four INTEGER flags take 8 each, with the last ending
            // at 80, so lRecSize is 82.
            OBJSTS_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBJSTS.Code [DECIMAL] */  new stHdrOO4Ocol{  siColId = 1 , szName = "Code" , siType = 96 , lPrec =6 , lBegPos =0 , lEndPos =7 , lMaxLen =7 } , 
  
                /* [1] OBJSTS.Description [CHAR] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Description" , siType = 1 , lPrec =30 , lBegPos =9 , lEndPos =40 , lMaxLen =31 } , 
  
                /* [2] OBJSTS.Show [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Show" , siType = 2 , lPrec =5 , lBegPos =42 , lEndPos =50 , lMaxLen =8 } , 
  
                /* [3] OBJSTS.Resolved [INTEGER] */  new stHdrOO4Ocol{  siColId = 4 , szName = "Resolved" , siType = 2 , lPrec =5 , lBegPos =52 , lEndPos =60 , lMaxLen =8 } , 
  
                /* [4] OBJSTS.Inactive [INTEGER] */  new stHdrOO4Ocol{  siColId = 5 , szName = "Inactive" , siType = 2 , lPrec =5 , lBegPos =62 , lEndPos =70 , lMaxLen =8 } , 
  
                /* [5] OBJSTS.Default [INTEGER] */  new stHdrOO4Ocol{  siColId = 6 , szName = "Default" , siType = 2 , lPrec =5 , lBegPos =72 , lEndPos =80 , lMaxLen =8}
  
  
  
            };

        // The key is column 1 alone. Its lKeyLen of 9 is Code's lMaxLen of 7 plus 2, the same rule
        // that gives 10 for an 8-position INTEGER key in the other tables.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBJSTS" , siIdxId = 1 , szName = "OBJSTS_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 1 , lKeyLen = 9 , siColIdxId = new short[] {1} }) ;

            // With one index, siPrimaryIdx is 0 and siNumIdx is 1. Adding an index means updating
            // siNumIdx and keeping the primary's list position in siPrimaryIdx.
            OBJSTS_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBJSTS

            //=====================

            OBJSTS_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJSTS",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = OBJSTS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBJSTS_idx
            };
            
        }

    }

}
