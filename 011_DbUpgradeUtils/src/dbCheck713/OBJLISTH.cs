/*
 * Lays out the OBJLISTH table as data: the OBJLIST columns with an extra leading ObjListH column,
 * so every later column sits ten positions further along. The constructor fills the column list,
 * then the index list, then a header referencing both, which GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBJLISTH
    {
        //Columns
        public List<stHdrOO4Ocol> OBJLISTH_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBJLISTH_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBJLISTH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLISTH_tab;
        }

        /// Constructor
        public OBJLISTH()
        {
            // Example of the shift: Description spans 40–4041 here against 30–4031 in OBJLIST. The
            // last column, Audit, ends at 4070, giving lRecSize 4072.
            OBJLISTH_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBJLISTH.ObjListH [INTEGER] */  new stHdrOO4Ocol{  siColId = 1 , szName = "ObjListH" , siType = 2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } , 
  
                /* [1] OBJLISTH.ObjList [INTEGER] */  new stHdrOO4Ocol{  siColId = 2 , szName = "ObjList" , siType = 2 , lPrec =10 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } , 
  
                /* [2] OBJLISTH.Patient [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Patient" , siType = 2 , lPrec =10 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } , 
  
                /* [3] OBJLISTH.Complaint [INTEGER] */  new stHdrOO4Ocol{  siColId = 4 , szName = "Complaint" , siType = 2 , lPrec =10 , lBegPos =30 , lEndPos =38 , lMaxLen =8 } , 
  
                /* [4] OBJLISTH.Description [CHAR] */  new stHdrOO4Ocol{  siColId = 5 , szName = "Description" , siType = 1 , lPrec =4000 , lBegPos =40 , lEndPos =4041 , lMaxLen =4001 } , 
  
                /* [5] OBJLISTH.Status [DECIMAL] */  new stHdrOO4Ocol{  siColId = 6 , szName = "Status" , siType = 96 , lPrec =6 , lBegPos =4043 , lEndPos =4050 , lMaxLen =7 } , 
  
                /* [6] OBJLISTH.Deleted [INTEGER] */  new stHdrOO4Ocol{  siColId = 7 , szName = "Deleted" , siType = 2 , lPrec =5 , lBegPos =4052 , lEndPos =4060 , lMaxLen =8 } , 
  
                /* [7] OBJLISTH.Audit [INTEGER] */  new stHdrOO4Ocol{  siColId = 8 , szName = "Audit" , siType = 2 , lPrec =10 , lBegPos =4062 , lEndPos =4070 , lMaxLen =8}
  
  
  
            };

        // OBJLISTH_OBJLISTKEY keys column 2 (ObjList) and is not unique, so many rows may share
        // one ObjList value. As in OBJLIST, the primary index is added second, so siPrimaryIdx is
        // 1.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBJLISTH" , siIdxId = 1 , szName = "OBJLISTH_OBJLISTKEY" , siPrimary = 0 , siUnique = 0 ,
        siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[] {2} }) ;
        //2 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBJLISTH" , siIdxId = 2 , szName = "OBJLISTH_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[] {1} }) ;


            // siNumCol (8) and siNumIdx (2) are set by hand and must match the list counts.
            // lBufSize (4106) is given separately from lRecSize and is not derived here.
            OBJLISTH_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBJLISTH

            //=====================

            OBJLISTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJLISTH",
                siNumCol = 8,
                lRecSize = 4072,
                lBufSize = 4106,
                pColumn = OBJLISTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = OBJLISTH_idx
            };
            
        }

    }

}
