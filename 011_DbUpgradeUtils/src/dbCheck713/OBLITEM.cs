/*
 * Lays out the OBLITEM table as data: three columns, a unique primary index over all of them, and
 * a header that references both lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBLITEM
    {
        //Columns
        public List<stHdrOO4Ocol> OBLITEM_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBLITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLITEM_tab;
        }

        /// Constructor
        public OBLITEM()
        {
            // CompLevel and PriorLevel take 7 positions each and Option takes 8. Option ends at
            // 26, so lRecSize is 28.
            OBLITEM_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBLITEM.CompLevel [DECIMAL] */  new stHdrOO4Ocol{  siColId = 1 , szName = "CompLevel" , siType = 96 , lPrec =6 , lBegPos =0 , lEndPos =7 , lMaxLen =7 } , 
  
                /* [1] OBLITEM.PriorLevel [DECIMAL] */  new stHdrOO4Ocol{  siColId = 2 , szName = "PriorLevel" , siType = 96 , lPrec =6 , lBegPos =9 , lEndPos =16 , lMaxLen =7 } , 
  
                /* [2] OBLITEM.Option [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Option" , siType = 2 , lPrec =5 , lBegPos =18 , lEndPos =26 , lMaxLen =8}
  
  
  
            };

        // The key order is 1, 3, 2 (CompLevel, Option, PriorLevel), which differs from the column
        // order. lKeyLen is (7+2)+(8+2)+(7+2) = 28, equal to lRecSize here because every column is
        // in the key.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBLITEM" , siIdxId = 1 , szName = "OBLITEM_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 3 , lKeyLen = 28 , siColIdxId = new short[] {1 , 3 , 2} }) ;

            // siNumCol 3 and siNumIdx 1 mirror the list counts and are not computed from them.
            OBLITEM_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBLITEM

            //=====================

            OBLITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLITEM",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 34,
                pColumn = OBLITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLITEM_idx
            };
            
        }

    }

}
