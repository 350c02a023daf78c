/*
 * Defines a three-column table of text columns that has two single-column, non-unique indexes and
 * no primary key. The constructor builds the columns, then the indexes, then the table record that
 * points at both lists. GetTableDefn returns that record.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class RXNORM
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RXNORM_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RXNORM_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RXNORM_tab { get; set; } // Table defn 

        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNORM_tab;
        }

        public RXNORM()
        {
            // All three columns are type 1, so lMaxLen is lPrec plus one (50 to 51, 8 to 9, 3000
            // to 3001). Each next lBegPos is the previous lEndPos plus 2.
            RXNORM_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Atom ID
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "RxNormAtom", // Name
                    siType = 1, // Type 
                    lPrec = 50, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 51, // Ocx_End 
                    lMaxLen = 51 // Ocx_EMaxLen 
                
                },
                // Col Unique Alphanumeric ID for unique concept
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "RxNorm", // Name
                    siType = 1, // Type 
                    lPrec = 8, // Ocx_Precede 
                    lBegPos = 53, // Ocx_RecOffset 
                    lEndPos = 62, // Ocx_End 
                    lMaxLen = 9 // Ocx_EMaxLen 
                
                },
                // Col Description
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Description", // Name
                    siType = 1, // Type 
                    lPrec = 3000, // Ocx_Precede 
                    lBegPos = 64, // Ocx_RecOffset 
                    lEndPos = 3065, // Ocx_End 
                    lMaxLen = 3001 // Ocx_EMaxLen 
                
                }
            };

            // Index RXNORM_RXNORM
            // Index RXNORM_RXNORMATOM
            RXNORM_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Both entries have siPrimary and siUnique at 0, so neither enforces
                    // uniqueness. List order does not follow column order: index 1 keys column 2,
                    // so lKeyLen is 9 + 2 = 11. Index 2 keys column 1, so lKeyLen is 51 + 2 = 53.
                    szTableName = "RXNORM",
                    siIdxId = 1,
                    szName = "RXNORM_RXNORM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "RXNORM",
                    siIdxId = 2,
                    szName = "RXNORM_RXNORMATOM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 53,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumIdx 2 must match the index list count. lRecSize 3067 is the last lEndPos 3065
            // plus 2, so any change to the large Description column moves it.
            RXNORM_tab = new stHdrOO4Otbl
            {
                szTableName = "RXNORM",
                siNumCol = 3,
                lRecSize = 3067,
                lBufSize = 3070,
                pColumn = RXNORM_col, // Column defn pointer
                siNumIdx = 2,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = RXNORM_idx // Opt index defn pointer
            };
        }
    }
}
