/*
 * Lays out the OBLOPT table as data: three columns, a unique two-column primary index, and a
 * header built from both lists and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OBLOPT
    {
        //Columns
        public List<stHdrOO4Ocol> OBLOPT_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }

        //Table
        public stHdrOO4Otbl OBLOPT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OBLOPT_tab;
        }

        /// Constructor
        public OBLOPT()
        {
            // Description has siType 96 with precision 50 and takes 51 positions (19–70), so the
            // record ends at 70 and lRecSize is 72.
            OBLOPT_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OBLOPT.CompLevel [DECIMAL] */  new stHdrOO4Ocol{  siColId = 1 , szName = "CompLevel" , siType = 96 , lPrec =6 , lBegPos =0 , lEndPos =7 , lMaxLen =7 } , 
  
                /* [1] OBLOPT.Option [INTEGER] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Option" , siType = 2 , lPrec =5 , lBegPos =9 , lEndPos =17 , lMaxLen =8 } , 
  
                /* [2] OBLOPT.Description [DECIMAL] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Description" , siType = 96 , lPrec =50 , lBegPos =19 , lEndPos =70 , lMaxLen =51}
  
  
  
            };

        // The primary key is CompLevel then Option, columns 1 and 2, so lKeyLen is (7+2)+(8+2) =
        // 19. Description is not part of any index.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OBLOPT" , siIdxId = 1 , szName = "OBLOPT_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 2 , lKeyLen = 19 , siColIdxId = new short[] {1 , 2} }) ;

            // siNumCol 3 and siNumIdx 1 are set by hand to match the lists, and siPrimaryIdx 0
            // points at the only index.
            OBLOPT_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OBLOPT

            //=====================

            OBLOPT_tab = new stHdrOO4Otbl()
            {
                szTableName = "OBLOPT",
                siNumCol = 3,
                lRecSize = 72,
                lBufSize = 82,
                pColumn = OBLOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OBLOPT_idx
            };
            
        }

    }

}
