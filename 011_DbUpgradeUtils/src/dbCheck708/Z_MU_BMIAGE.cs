using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Fixed-length layout of the Z_MU_BMIAGE table: one row per Sex and AgeInMonths pair holding
    /// L, M and S values.
    /// </summary>
    public class Z_MU_BMIAGE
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
        public List<stHdrOO4Ocol> Z_MU_BMIAGE_col { get; set; }

        // Two-dimensional collection of index
            // { ( X > 0 )  ( Y = 8 ) }
                // [ X - index , ( Y - 0 ) = “Table Name” ,  
                // ( Y - 1 ) = Index Identifier for record = n
                // ( Y - 2 ) = “Index Name”  ,   ( Y - 3 ) = “Primary”,   ( Y - 4 ) = "Unique“ ,  
                // ( Y - 5 ) = Index flds in key,   ( Y - 6 ) = Length of key,     
                // & (Y - 7) = Array of column Ids which are part of index ]  
        public List<stHdrOO4Oindex> Z_MU_BMIAGE_idx { get; set; }

        // One-dimensional collection of named fields => ( Y = 6 )
            // [  ( Y - 0 ) “Number of Columns” , ( Y - 1 ) = “Record Size” ,   
            // (Y - 2) = “Buffer Size” , ( Y - 3 ) = Number of Index ,   (Y - 4) = “Primary Index” , 
            // ( Y - 5 ) = Index Structure ]    
            // Example : { “5” , “26” , “32” ,  “1” , “0” , “{ { “1”, “PRIMARY” primary index structure} } ”  }
        public stHdrOO4Otbl Z_MU_BMIAGE_tab { get; set; }

        /// <summary>
        /// Returns the table object built in the constructor, which shares its column and index
        /// lists with the properties above.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return Z_MU_BMIAGE_tab;
        }

        public Z_MU_BMIAGE()
        {
            // All five columns are numeric and 8 characters wide, starting at 0, 10, 20, 30 and
            // 40. lPrec differs per column (1, 4, 12), but the stored width does not.
            Z_MU_BMIAGE_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol { siColId = 1, szName = "Sex", siType = 2, lPrec = 1, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AgeInMonths", siType = 2, lPrec = 4, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "LValue", siType = 2, lPrec = 12, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "MValue", siType = 2, lPrec = 12, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "SValue", siType = 2, lPrec = 12, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
            // The key covers two columns, so lKeyLen is 2 × 10 = 20, and siFldsInKey must equal
            // the length of siColIdxId. The entries are siColId values (Sex, then AgeInMonths),
            // not list positions.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "Z_MU_BMIAGE",
                siIdxId = 1,
                szName = "Z_MU_BMIAGE_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            // Assigned before the table object is built so that pIndex refers to this list.
            Z_MU_BMIAGE_idx = lstIndex;
            // lRecSize 50 is the last lEndPos 48 + 2. siNumCol 5 must stay equal to the column
            // list count. siPrimaryIdx 0 is the zero-based position of the one index.
            Z_MU_BMIAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "Z_MU_BMIAGE",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = Z_MU_BMIAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = Z_MU_BMIAGE_idx
            };
        }

    }
}
