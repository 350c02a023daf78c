using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the SCHEME table. It is checked against the live database during an
    /// upgrade.
    /// </summary>
    public class SCHEME
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> SCHEME_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> SCHEME_idx { get; set; } // Index defn 

        public stHdrOO4Otbl SCHEME_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHEME_tab;
        }

        /// <summary>
        /// The key column is type 96 and is lPrec + 1 = 7 bytes long. The five type 2 columns are 8
        /// bytes each, whether lPrec is 0 or 5. Each column starts 2 bytes after the previous one
        /// ends.
        /// </summary>
        public SCHEME()
        {
            SCHEME_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Scheme
                new stHdrOO4Ocol
                {
                    // The name "Scheme" matches the table name apart from case. The index refers
                    // to this column by its number, 1.
                    siColId = 1, // Column Number
                    szName = "Scheme", // Name
                    siType = 96, // Type 
                    lPrec = 6, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 7, // Ocx_End 
                    lMaxLen = 7 // Ocx_EMaxLen 
                
                },
                // Col MarkScheme
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "MarkScheme", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 9, // Ocx_RecOffset 
                    lEndPos = 17, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Min
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Min", // Name
                    siType = 2, // Type 
                    lPrec = 0, // Ocx_Precede 
                    lBegPos = 19, // Ocx_RecOffset 
                    lEndPos = 27, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Max
                new stHdrOO4Ocol
                {
                    siColId = 4, // Column Number
                    szName = "Max", // Name
                    siType = 2, // Type 
                    lPrec = 0, // Ocx_Precede 
                    lBegPos = 29, // Ocx_RecOffset 
                    lEndPos = 37, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Increment
                new stHdrOO4Ocol
                {
                    siColId = 5, // Column Number
                    szName = "Increment", // Name
                    siType = 2, // Type 
                    lPrec = 0, // Ocx_Precede 
                    lBegPos = 39, // Ocx_RecOffset 
                    lEndPos = 47, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Validate
                new stHdrOO4Ocol
                {
                    siColId = 6, // Column Number
                    szName = "Validate", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 49, // Ocx_RecOffset 
                    lEndPos = 57, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                }
            };

            // Index SCHEME_PRIMARY
            SCHEME_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is column 1, so lKeyLen is 7 + 2 = 9.
                    szTableName = "SCHEME",
                    siIdxId = 1,
                    szName = "SCHEME_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize is the last lEndPos plus 2 (57 + 2 = 59). siNumCol, 6, must match the
            // column list.
            SCHEME_tab = new stHdrOO4Otbl
            {
                szTableName = "SCHEME",
                siNumCol = 6,
                lRecSize = 59,
                lBufSize = 90,
                pColumn = SCHEME_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = SCHEME_idx // Opt index defn pointer
            };
        }
    }
}
