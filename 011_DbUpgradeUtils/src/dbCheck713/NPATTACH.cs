/*
 * Lays out the NPATTACH table as data: nine columns with fixed byte ranges, a unique primary index
 * and a non-unique two-column index, joined into one header that GetTableDefn returns. The header
 * stores references to the same List objects, so the lists must exist before the header is built,
 * and later edits to them show through it.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class NPATTACH
    {
        //Columns
        public List<stHdrOO4Ocol> NPATTACH_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> NPATTACH_idx { get; set; }

        //Table
        public stHdrOO4Otbl NPATTACH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NPATTACH_tab;
        }

        /// Constructor
        public NPATTACH()
        {
            // Each column starts two positions after the previous one ends; for example,
            // Description ends at 111 and CONTENT begins at 113. The last column ends at 633, so
            // lRecSize is 635. CHAR and DECIMAL entries reserve one position past their precision
            // (80 gives 81, 3 gives 4), while INTEGER entries take 8 whatever their precision.
            NPATTACH_col = new List<stHdrOO4Ocol>
            {  
                /* [0] NPATTACH.NPAttach [INTEGER] */  new stHdrOO4Ocol{  siColId = 1 , szName = "NPAttach" , siType = 2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } , 
  
                /* [1] NPATTACH.Type [INTEGER] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Type" , siType = 2 , lPrec =5 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } , 
  
                /* [2] NPATTACH.Id [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Id" , siType = 2 , lPrec =10 , lBegPos =20 , lEndPos =28 , lMaxLen =8 } , 
  
                /* [3] NPATTACH.Description [CHAR] */  new stHdrOO4Ocol{  siColId = 4 , szName = "Description" , siType = 1 , lPrec =80 , lBegPos =30 , lEndPos =111 , lMaxLen =81 } , 
  
                /* [4] NPATTACH.CONTENT [BLOB] */  new stHdrOO4Ocol{  siColId = 5 , szName = "CONTENT" , siType = 113 , lPrec =1 , lBegPos =113 , lEndPos =597 , lMaxLen =484 } , 
  
                /* [5] NPATTACH.FileExt [DECIMAL] */  new stHdrOO4Ocol{  siColId = 6 , szName = "FileExt" , siType = 96 , lPrec =3 , lBegPos =599 , lEndPos =603 , lMaxLen =4 } , 
  
                /* [6] NPATTACH.Deleted [INTEGER] */  new stHdrOO4Ocol{  siColId = 7 , szName = "Deleted" , siType = 2 , lPrec =5 , lBegPos =605 , lEndPos =613 , lMaxLen =8 } , 
  
                /* [7] NPATTACH.CreateAudit [INTEGER] */  new stHdrOO4Ocol{  siColId = 8 , szName = "CreateAudit" , siType = 2 , lPrec =10 , lBegPos =615 , lEndPos =623 , lMaxLen =8 } , 
  
                /* [8] NPATTACH.DeleteAudit [INTEGER] */  new stHdrOO4Ocol{  siColId = 9 , szName = "DeleteAudit" , siType = 2 , lPrec =10 , lBegPos =625 , lEndPos =633 , lMaxLen =8}
  
  
  
            };

        // The order of the Add calls fixes siPrimaryIdx. The primary index is added first, so the
        // header's siPrimaryIdx is 0, and siNumIdx (2) must match the number of Add calls.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "NPATTACH" , siIdxId = 1 , szName = "NPATTACH_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 1 , lKeyLen = 10 , siColIdxId = new short[] {1} }) ;
        //2 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "NPATTACH" , siIdxId = 2 , szName = "NPATTACH_Type_Id" , siPrimary = 0 , siUnique = 0 ,
        siFldsInKey = 2 , lKeyLen = 20 , siColIdxId = new short[] {2 , 3} }) ;

            // NPATTACH_Type_Id keys on columns 2 and 3 (Type, Id) and is not unique, so many rows
            // may share a pair. Its lKeyLen is (8+2)+(8+2) = 20.
            NPATTACH_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : NPATTACH

            //=====================

            NPATTACH_tab = new stHdrOO4Otbl()
            {
                szTableName = "NPATTACH",
                siNumCol = 9,
                lRecSize = 635,
                lBufSize = 666,
                pColumn = NPATTACH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = NPATTACH_idx
            };
            
        }

    }

}
