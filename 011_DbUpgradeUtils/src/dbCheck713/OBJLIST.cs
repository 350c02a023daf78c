/*
 * Lays out the OBJLIST table as data: seven columns with fixed byte ranges, two indexes and a
 * header that references both lists, which GetTableDefn returns. Columns must be built before
 * indexes and both before the header, because the header stores the list objects themselves rather
 * than counts alone.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBJLIST
    {
        //Columns
        public List<stHdrOO4Ocol> OBJLIST_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBJLIST_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBJLIST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBJLIST_tab;
        }

        /// Constructor
        public OBJLIST()
        {
            // The Description column (precision 4000 plus one, so 4001 positions) dominates the
            // layout. It spans 30–4031, which pushes Status to 4033 and makes the last column,
            // Audit, end at 4060, so lRecSize is 4062.
            OBJLIST_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBJLIST.ObjList [INTEGER] */  new stHdrOO4Ocol{  siColId = 1 , szName = "ObjList" , siType = 2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } , 
  
                /* [1] OBJLIST.Patient [INTEGER] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Patient" , siType = 2 , lPrec =10 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } , 
  
                /* [2] OBJLIST.Complaint [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Complaint" , siType = 2 , lPrec =10 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } , 
  
                /* [3] OBJLIST.Description [CHAR] */  new stHdrOO4Ocol{  siColId = 4 , szName = "Description" , siType = 1 , lPrec =4000 , lBegPos =30 , lEndPos =4031 , lMaxLen =4001 } , 
  
                /* [4] OBJLIST.Status [DECIMAL] */  new stHdrOO4Ocol{  siColId = 5 , szName = "Status" , siType = 96 , lPrec =6 , lBegPos =4033 , lEndPos =4040 , lMaxLen =7 } , 
  
                /* [5] OBJLIST.Deleted [INTEGER] */  new stHdrOO4Ocol{  siColId = 6 , szName = "Deleted" , siType = 2 , lPrec =5 , lBegPos =4042 , lEndPos =4050 , lMaxLen =8 } , 
  
                /* [6] OBJLIST.Audit [INTEGER] */  new stHdrOO4Ocol{  siColId = 7 , szName = "Audit" , siType = 2 , lPrec =10 , lBegPos =4052 , lEndPos =4060 , lMaxLen =8}
  
  
  
            };

        // The non-unique patient index is added first and the primary index second, so
        // siPrimaryIdx is 1. Reordering these Add calls without changing that value would point
        // the header at the wrong index.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBJLIST" , siIdxId = 1 , szName = "OBJLIST_PATIENTKEY" , siPrimary = 0 , siUnique = 0 ,
        siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[] {2} }) ;
        //2 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBJLIST" , siIdxId = 2 , szName = "OBJLIST_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[] {1} }) ;

            // Both indexes key a single 8-position INTEGER column (siColId 2, Patient, then
            // siColId 1, ObjList), so each lKeyLen is 8 + 2 = 10.
            OBJLIST_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBJLIST

            //=====================

            OBJLIST_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBJLIST",
                siNumCol = 7,
                lRecSize = 4062,
                lBufSize = 4090,
                pColumn = OBJLIST_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = OBJLIST_idx
            };
            
        }

    }

}
