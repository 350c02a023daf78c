/*
 * Lays out the OCCUPATE table as data: a single Occupation column that is also the whole unique
 * primary key, joined into a header returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class OCCUPATE
    {
        //Columns
        public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }

        //Table
        public stHdrOO4Otbl OCCUPATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return OCCUPATE_tab;
        }

        /// Constructor
        public OCCUPATE()
        {
            // Occupation has precision 30 and takes 31 positions (0–31). With the two-position
            // tail, the record size is 33.
            OCCUPATE_col = new List<stHdrOO4Ocol>
            {  
                /* [0] OCCUPATE.Occupation [CHAR] */  new stHdrOO4Ocol{  siColId = 1 , szName = "Occupation" , siType = 96 , lPrec =30 , lBegPos =0 , lEndPos =31 , lMaxLen =31}
  
  
  
            };

        // The key is column 1 alone, so lKeyLen is 31 + 2 = 33, the same as lRecSize.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "OCCUPATE" , siIdxId = 1 , szName = "OCCUPATE_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 1 , lKeyLen = 33 , siColIdxId = new short[] {1} }) ;

            // siNumCol 1 and siNumIdx 1 match the one-entry lists, and siPrimaryIdx 0 names the
            // only index.
            OCCUPATE_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : OCCUPATE

            //=====================

            OCCUPATE_tab = new stHdrOO4Otbl()
            {
                szTableName = "OCCUPATE",
                siNumCol = 1,
                lRecSize = 33,
                lBufSize = 34,
                pColumn = OCCUPATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OCCUPATE_idx
            };
            
        }

    }

}
