/*
 * Describes the NOTES2CD table as data. The constructor fills a column list, then an index list,
 * then a header that refers to both lists, and GetTableDefn hands out that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class NOTES2CD
    {
        //Columns
        public List<stHdrOO4Ocol> NOTES2CD_col { get; set; }

        //Indices
        public List<stHdrOO4Oindex> NOTES2CD_idx { get; set; }

        //Table
        public stHdrOO4Otbl NOTES2CD_tab { get; set; }

        /// <summary>
        /// Returns the header held in NOTES2CD_tab. That property has a public setter, so this is
        /// whatever was last assigned, which is the constructor's header unless it was replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTES2CD_tab;
        }

        /// Constructor
        public NOTES2CD()
        {
            // Each column begins two positions after the previous one ends (Auto 0–8, Code 10–18,
            // Item 20–28), so lRecSize is the last end plus 2: 28 + 2 = 30.
            NOTES2CD_col = new List<stHdrOO4Ocol>
            {  
                /* [0] NOTES2CD.Auto [INTEGER] */  new stHdrOO4Ocol{  siColId = 1 , szName = "Auto" , siType = 2 , lPrec =10 , lBegPos =0 , lEndPos =8 , lMaxLen =8 } , 
  
                /* [1] NOTES2CD.Code [DECIMAL] */  new stHdrOO4Ocol{  siColId = 2 , szName = "Code" , siType = 96 , lPrec =7 , lBegPos =10 , lEndPos =18 , lMaxLen =8 } , 
  
                /* [2] NOTES2CD.Item [INTEGER] */  new stHdrOO4Ocol{  siColId = 3 , szName = "Item" , siType = 2 , lPrec =5 , lBegPos =20 , lEndPos =28 , lMaxLen =8}
  
  
  
            };

        // The primary key uses columns 1 and 3 (Auto, Item). lKeyLen adds up each key column's
        // lMaxLen plus 2: (8+2)+(8+2) = 20.
        List<stHdrOO4Oindex> Indexes_tab = new List<stHdrOO4Oindex>();
        //1 index
        Indexes_tab.Add(new stHdrOO4Oindex()
                {
               szTableName = "NOTES2CD" , siIdxId = 1 , szName = "NOTES2CD_PRIMARY" , siPrimary = 1 , siUnique = 1 ,
        siFldsInKey = 2 , lKeyLen = 20 , siColIdxId = new short[] {1 , 3} }) ;

            NOTES2CD_idx = Indexes_tab;

            //=====================
            // FILE DEFINITION : NOTES2CD

            //=====================

            NOTES2CD_tab = new stHdrOO4Otbl()
            {
                szTableName = "NOTES2CD",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 34,
                pColumn = NOTES2CD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = NOTES2CD_idx
            };
            
        }

    }

}
