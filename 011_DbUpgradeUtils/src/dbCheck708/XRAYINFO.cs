using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    /// <summary>
    /// Fixed-length layout of the XRAYINFO table, used as the expected definition in the version
    /// check. The positions, sizes and key values below depend on each other, so a change to one
    /// column moves every later one.
    /// </summary>
    public class XRAYINFO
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
        public List<stHdrOO4Ocol> XRAYINFO_col { get; set; }

        // Two-dimensional collection of index
            // { ( X > 0 )  ( Y = 8 ) }
                // [ X - index , ( Y - 0 ) = “Table Name” ,  
                // ( Y - 1 ) = Index Identifier for record = n
                // ( Y - 2 ) = “Index Name”  ,   ( Y - 3 ) = “Primary”,   ( Y - 4 ) = "Unique“ ,  
                // ( Y - 5 ) = Index flds in key,   ( Y - 6 ) = Length of key,     
                // & (Y - 7) = Array of column Ids which are part of index ]  
        public List<stHdrOO4Oindex> XRAYINFO_idx { get; set; }

        // One-dimensional collection of named fields => ( Y = 6 )
            // [  ( Y - 0 ) “Number of Columns” , ( Y - 1 ) = “Record Size” ,   
            // (Y - 2) = “Buffer Size” , ( Y - 3 ) = Number of Index ,   (Y - 4) = “Primary Index” , 
            // ( Y - 5 ) = Index Structure ]    
            // Example : { “5” , “26” , “32” ,  “1” , “0” , “{ { “1”, “PRIMARY” primary index structure} } ”  }
        public stHdrOO4Otbl XRAYINFO_tab { get; set; }

        /// <summary>
        /// Returns the table object built in the constructor. Its column and index lists are the
        /// same instances held by XRAYINFO_col and XRAYINFO_idx, so a change made through either
        /// path shows in both.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return XRAYINFO_tab;
        }

        public XRAYINFO()
        {
            // Numeric columns (siType 2) each take 8 characters, beginning 10 apart: 0-8, 10-18
            // and so on. Text columns (siType 1) take lPrec + 1 characters, e.g. PA 20 + 1 = 21,
            // 70-91. After any column, the next begins at lEndPos + 2, e.g. Note 146 + 4001 =
            // 4147, so Taken starts at 4149.
            XRAYINFO_col = new List<stHdrOO4Ocol> { 
                new stHdrOO4Ocol { siColId = 1, szName = "XRayInfo", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtPrev", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "BWRMolar", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "BWRPremolar", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "BWLMolar", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "BWLPremolar", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "PA", siType = 1, lPrec = 20, lBegPos = 70, lEndPos = 91, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 9, szName = "Panoramic", siType = 2, lPrec = 5, lBegPos = 93, lEndPos = 101, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "Cephalometric", siType = 2, lPrec = 5, lBegPos = 103, lEndPos = 111, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 11, szName = "FMX", siType = 2, lPrec = 5, lBegPos = 113, lEndPos = 121, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 12, szName = "Other", siType = 1, lPrec = 20, lBegPos = 123, lEndPos = 144, lMaxLen = 21 },
                new stHdrOO4Ocol { siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 146, lEndPos = 4147, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 14, szName = "Taken", siType = 2, lPrec = 5, lBegPos = 4149, lEndPos = 4157, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> lstIndex = new List<stHdrOO4Oindex>();
            // Single-column primary key on XRAYINFO (siColId 1). lKeyLen 10 matches the
            // 10-character stride of one numeric column.
            lstIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "XRAYINFO",
                siIdxId = 1,
                szName = "XRAYINFO_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Assigned before the table object is built so that pIndex receives this list and not
            // null.
            XRAYINFO_idx = lstIndex;
            // siNumCol must equal the 14 columns above. lRecSize 4159 is the last lEndPos 4157 +
            // 2. siPrimaryIdx 0 is the zero-based position of the only index in the list, while
            // that index's own siIdxId is 1.
            XRAYINFO_tab = new stHdrOO4Otbl
            {
                szTableName = "XRAYINFO",
                siNumCol = 14,
                lRecSize = 4159,
                lBufSize = 4218,
                pColumn = XRAYINFO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = XRAYINFO_idx
            };
        }

    }
}
