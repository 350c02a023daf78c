using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Fixed-length layout of the Z_MU_ZSCORECHART table, pairing each ZScore with a Percentile.
    /// </summary>
    public class Z_MU_ZSCORECHART
    {
        // Two-dimensional collection: ( X > 0 )( Y = 4 )
            // [ X - index , ( Y - 0 ) = Column Id, 
            // ( Y - 1 ) = Column name,  ( Y - 2 ) = Gets the column type,   
            // ( Y - 3 ) = Column Precision,  ( Y - 4 ) = Beginning character position of the column in a fixed length record , 
            // ( Y - 5 ) = Ending character position of the column in a fixed length record , 
            // ( Y - 6 ) = Maximum number of characters required by the column value]  
            // Example : { { “1” , “ProviderID” , “COLUMN_LONG”, “3036”, “0” , “1020” }, 
            //                  { “2” , “FirstName” , “COLUMN_CHAR”, “10” , “1021” , “1021” },
            //                  { “3”, “MI” , “COLUMN_CHAR”, “10”, “1032” , “1032”} ,
            //                  { “4” , “LastName” , “COLUMN_CHAR”, “10”, “1043” , “1043” },
            //                  { “5”, “ProviderName” , “COLUMN_CHAR”, “18” , “1054” , “1054” } }
        public List<stHdrOO4Ocol> Z_MU_ZSCORECHART_col { get; set; }

        // Two-dimensional collection of index
            // { ( X > 0 )  ( Y = 8 ) }
                // [ X - index , ( Y - 0 ) = “Table Name” ,  
                // ( Y - 1 ) = Index Identifier for record = n
                // ( Y - 2 ) = “Index Name”  ,   ( Y - 3 ) = “Primary”,   ( Y - 4 ) = "Unique“ ,  
                // ( Y - 5 ) = Index flds in key,   ( Y - 6 ) = Length of key,     
                // & (Y - 7) = Array of column Ids which are part of index ]  
        public List<stHdrOO4Oindex> Z_MU_ZSCORECHART_idx { get; set; }

        // One-dimensional collection of named fields => ( Y = 6 )
            // [  ( Y - 0 ) “Number of Columns” , ( Y - 1 ) = “Record Size” ,   
            // (Y - 2) = “Buffer Size” , ( Y - 3 ) = Number of Index ,   (Y - 4) = “Primary Index” , 
            // ( Y - 5 ) = Index Structure ]    
            // Example : { “5” , “26” , “32” ,  “1” , “0” , “{ { “1”, “PRIMARY” primary index structure} } ”  }
        public stHdrOO4Otbl Z_MU_ZSCORECHART_tab { get; set; }

        /// <summary>
        /// Returns the table object from the constructor. Its lists are the same instances as
        /// Z_MU_ZSCORECHART_col and Z_MU_ZSCORECHART_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_ZSCORECHART_tab;
        }

        public Z_MU_ZSCORECHART()
        {
            // Both columns are numeric at 8 characters, starting at 0 and 10, whatever their lPrec
            // (3 or 5).
            Z_MU_ZSCORECHART_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol { siColId = 1, szName = "ZScore", siType = 2, lPrec = 3, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Percentile", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
            // ZScore (siColId 1) alone is the unique primary key, so each ZScore value can appear
            // in one row at most. lKeyLen 10 is one numeric column's stride.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "Z_MU_ZSCORECHART",
                siIdxId = 1,
                szName = "Z_MU_ZSCORECHART_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Must be set before the table object below, which copies this reference into pIndex.
            Z_MU_ZSCORECHART_idx = lstIndex;
            // lRecSize 20 is the last lEndPos 18 + 2. siNumCol 2 matches the column list, and
            // siPrimaryIdx 0 points at the first and only index.
            Z_MU_ZSCORECHART_tab = new stHdrOO4Otbl
            {
                szTableName = "Z_MU_ZSCORECHART",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = Z_MU_ZSCORECHART_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = Z_MU_ZSCORECHART_idx
            };
        }

    }
}
