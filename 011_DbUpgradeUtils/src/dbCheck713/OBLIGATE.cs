/*
 * Lays out the OBLIGATE table as data: four columns, one unique three-column primary index and a
 * header. The constructor builds them in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBLIGATE
    {
        //Columns
        public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBLIGATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLIGATE_tab;
        }

        /// Constructor
        public OBLIGATE()
        {
            // DECIMAL columns of 7 positions and INTEGER columns of 8 follow one another with
            // two-position gaps, ending at 36, so lRecSize is 38.
            OBLIGATE_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBLIGATE.CompLevel [DECIMAL] */  new stHdrOO4Ocol{  siColId = 1 , szName = "CompLevel" , siType = 96 , lPrec =6 , lBegPos =0 , lEndPos =7 , lMaxLen =7 } , 
  
                /* [1] OBLIGATE.Template [DECIMAL] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Template" , siType = 96 , lPrec =6 , lBegPos =9 , lEndPos =16 , lMaxLen =7 } , 
  
                /* [2] OBLIGATE.MinNumber [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "MinNumber" , siType = 2 , lPrec =5 , lBegPos =18 , lEndPos =26 , lMaxLen =8 } , 
  
                /* [3] OBLIGATE.Option [INTEGER] */  new stHdrOO4Ocol{  siColId = 4 , szName = "Option" , siType = 2 , lPrec =5 , lBegPos =28 , lEndPos =36 , lMaxLen =8}
  
  
  
            };

        // The key columns are listed as 1, 4, 2 (CompLevel, Option, Template), not in column
        // order, so siColIdxId sets the key order. lKeyLen adds each key column's lMaxLen plus 2:
        // (7+2)+(8+2)+(7+2) = 28.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBLIGATE" , siIdxId = 1 , szName = "OBLIGATE_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 3 , lKeyLen = 28 , siColIdxId = new short[] {1 , 4 , 2} }) ;

            // siNumCol 4 and siNumIdx 1 are set by hand and must match the list counts.
            OBLIGATE_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBLIGATE

            //=====================

            OBLIGATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLIGATE",
                siNumCol = 4,
                lRecSize = 38,
                lBufSize = 50,
                pColumn = OBLIGATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLIGATE_idx
            };
            
        }

    }

}
