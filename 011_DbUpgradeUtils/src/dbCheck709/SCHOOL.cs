/*
 * Defines a two-column table keyed by its first column through the same column list, index list
 * and table record pattern. The constructor assembles all three in that order, and GetTableDefn
 * returns the record.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class SCHOOL
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> SCHOOL_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> SCHOOL_idx { get; set; } // Index defn 

        public stHdrOO4Otbl SCHOOL_tab { get; set; } // Table defn 

        public stHdrOO4Otbl GetTableDefn()
        {
            return SCHOOL_tab;
        }

        public SCHOOL()
        {
            // The type 96 Health column follows the same length rule as the type 1 School column:
            // lMaxLen is lPrec plus one (20 to 21, 25 to 26). It starts at the School column's
            // lEndPos 26 plus 2.
            SCHOOL_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col School
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "School", // Name
                    siType = 1, // Type 
                    lPrec = 25, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 26, // Ocx_End 
                    lMaxLen = 26 // Ocx_EMaxLen 
                
                },
                // Col Health
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "Health", // Name
                    siType = 96, // Type 
                    lPrec = 20, // Ocx_Precede 
                    lBegPos = 28, // Ocx_RecOffset 
                    lEndPos = 49, // Ocx_End 
                    lMaxLen = 21 // Ocx_EMaxLen 
                
                }
            };

            // Index SCHOOL_PRIMARY
            SCHOOL_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 28 is the key column's lMaxLen 26 plus 2.
                    szTableName = "SCHOOL",
                    siIdxId = 1,
                    szName = "SCHOOL_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 28,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 51 is the last lEndPos 49 plus 2. siNumCol 2 and siNumIdx 1 must match the
            // lists passed in pColumn and pIndex.
            SCHOOL_tab = new stHdrOO4Otbl
            {
                szTableName = "SCHOOL",
                siNumCol = 2,
                lRecSize = 51,
                lBufSize = 54,
                pColumn = SCHOOL_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = SCHOOL_idx // Opt index defn pointer
            };
        }
    }
}
