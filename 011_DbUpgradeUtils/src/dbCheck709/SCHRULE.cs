using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the SCHRULE table. It has 22 columns and two indexes.
    /// </summary>
    public class SCHRULE
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> SCHRULE_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> SCHRULE_idx { get; set; } // Index defn 

        public stHdrOO4Otbl SCHRULE_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHRULE_tab;
        }

        /// <summary>
        /// Each column starts 2 bytes after the previous one ends. Type 2 columns take 8 bytes, so
        /// from column 4 on they begin every 10 bytes (27, 37, ..., 207). Adding, removing or
        /// resizing a column shifts every later offset, and lRecSize with them.
        /// </summary>
        public SCHRULE()
        {
            SCHRULE_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col SchRule
                new stHdrOO4Ocol
                {
                    // The primary key column is first at offset 0. It is type 2, so it is 8 bytes
                    // whatever lPrec says.
                    siColId = 1, // Column Number
                    szName = "SchRule", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 8, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col ProdType
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "ProdType", // Name
                    siType = 96, // Type 
                    lPrec = 1, // Ocx_Precede 
                    lBegPos = 10, // Ocx_RecOffset 
                    lEndPos = 12, // Ocx_End 
                    lMaxLen = 2 // Ocx_EMaxLen 
                
                },
                // Col Provider
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Provider", // Name
                    siType = 96, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 14, // Ocx_RecOffset 
                    lEndPos = 25, // Ocx_End 
                    lMaxLen = 11 // Ocx_EMaxLen 
                
                },
                // Col MaxProvSCFreeTime
                new stHdrOO4Ocol
                {
                    siColId = 4, // Column Number
                    szName = "MaxProvSCFreeTime", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 27, // Ocx_RecOffset 
                    lEndPos = 35, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col MinSCGapTime
                new stHdrOO4Ocol
                {
                    siColId = 5, // Column Number
                    szName = "MinSCGapTime", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 37, // Ocx_RecOffset 
                    lEndPos = 45, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SchRuleExpiry
                new stHdrOO4Ocol
                {
                    siColId = 6, // Column Number
                    szName = "SchRuleExpiry", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 47, // Ocx_RecOffset 
                    lEndPos = 55, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col MaxProvMCFreeTime
                new stHdrOO4Ocol
                {
                    siColId = 7, // Column Number
                    szName = "MaxProvMCFreeTime", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 57, // Ocx_RecOffset 
                    lEndPos = 65, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col MaxApptMCTime
                new stHdrOO4Ocol
                {
                    siColId = 8, // Column Number
                    szName = "MaxApptMCTime", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 67, // Ocx_RecOffset 
                    lEndPos = 75, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DORSameGHyg
                new stHdrOO4Ocol
                {
                    siColId = 9, // Column Number
                    szName = "DORSameGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 77, // Ocx_RecOffset 
                    lEndPos = 85, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DORDiffGHyg
                new stHdrOO4Ocol
                {
                    siColId = 10, // Column Number
                    szName = "DORDiffGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 87, // Ocx_RecOffset 
                    lEndPos = 95, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SameGDocHOR
                new stHdrOO4Ocol
                {
                    siColId = 11, // Column Number
                    szName = "SameGDocHOR", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 97, // Ocx_RecOffset 
                    lEndPos = 105, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DiffGDocHOR
                new stHdrOO4Ocol
                {
                    siColId = 12, // Column Number
                    szName = "DiffGDocHOR", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 107, // Ocx_RecOffset 
                    lEndPos = 115, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SameGDocSameGHyg
                new stHdrOO4Ocol
                {
                    siColId = 13, // Column Number
                    szName = "SameGDocSameGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 117, // Ocx_RecOffset 
                    lEndPos = 125, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SameGDocDiffGHyg
                new stHdrOO4Ocol
                {
                    siColId = 14, // Column Number
                    szName = "SameGDocDiffGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 127, // Ocx_RecOffset 
                    lEndPos = 135, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SameGHyg
                new stHdrOO4Ocol
                {
                    siColId = 15, // Column Number
                    szName = "SameGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 137, // Ocx_RecOffset 
                    lEndPos = 145, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DiffGHyg
                new stHdrOO4Ocol
                {
                    siColId = 16, // Column Number
                    szName = "DiffGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 147, // Ocx_RecOffset 
                    lEndPos = 155, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col UseEnhancedCDA
                new stHdrOO4Ocol
                {
                    siColId = 17, // Column Number
                    szName = "UseEnhancedCDA", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 157, // Ocx_RecOffset 
                    lEndPos = 165, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DiffGDocSameGHyg
                new stHdrOO4Ocol
                {
                    siColId = 18, // Column Number
                    szName = "DiffGDocSameGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 167, // Ocx_RecOffset 
                    lEndPos = 175, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DiffGDocDiffGHyg
                new stHdrOO4Ocol
                {
                    siColId = 19, // Column Number
                    szName = "DiffGDocDiffGHyg", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 177, // Ocx_RecOffset 
                    lEndPos = 185, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DOREnhCDA
                new stHdrOO4Ocol
                {
                    siColId = 20, // Column Number
                    szName = "DOREnhCDA", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 187, // Ocx_RecOffset 
                    lEndPos = 195, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col SameGDocEnhCDA
                new stHdrOO4Ocol
                {
                    siColId = 21, // Column Number
                    szName = "SameGDocEnhCDA", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 197, // Ocx_RecOffset 
                    lEndPos = 205, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DiffGDocEnhCDA
                new stHdrOO4Ocol
                {
                    siColId = 22, // Column Number
                    szName = "DiffGDocEnhCDA", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 207, // Ocx_RecOffset 
                    lEndPos = 215, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                }
            };

            // Index SCHRULE_PRIMARY
            // Index SCHRULE_PROVIDER
            SCHRULE_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary index on column 1 has lKeyLen 8 + 2 = 10. The second index is
                    // non-unique and spans two columns in this order: ProdType (2 bytes) then
                    // Provider (11 bytes). Its lKeyLen is (2 + 2) + (11 + 2) = 17.
                    szTableName = "SCHRULE",
                    siIdxId = 1,
                    szName = "SCHRULE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "SCHRULE",
                    siIdxId = 2,
                    szName = "SCHRULE_PROVIDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 17,
                    siColIdxId = new short[] { 2, 3 }
                }
            };
            // lRecSize is the last lEndPos plus 2 (215 + 2 = 217). siNumCol, 22, and siNumIdx, 2,
            // must match the list counts. siPrimaryIdx 0 marks the first list entry, which is the
            // primary index.
            SCHRULE_tab = new stHdrOO4Otbl
            {
                szTableName = "SCHRULE",
                siNumCol = 22,
                lRecSize = 217,
                lBufSize = 330,
                pColumn = SCHRULE_col, // Column defn pointer
                siNumIdx = 2,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = SCHRULE_idx // Opt index defn pointer
            };
        }
    }
}
