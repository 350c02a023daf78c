/*
 * Describes a three-column table keyed by its first column as a column list, an index list and a
 * table record. The constructor builds them in that order, and GetTableDefn returns the finished
 * record. The lists are shared by reference with the record rather than copied, so changing list
 * contents shows through the record.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class RTFCOLOR
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RTFCOLOR_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RTFCOLOR_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RTFCOLOR_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns whatever RTFCOLOR_tab holds and builds nothing itself, so callers get the
        /// constructor's values unless the property has been replaced.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RTFCOLOR_tab;
        }

        public RTFCOLOR()
        {
            // Every column here is type 2 with lMaxLen 8, even though lPrec is 10 or 5. Offsets
            // step by 10: 0, 10, 20.
            RTFCOLOR_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Response/Letter
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "RtfColor", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 8, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col TxtColor
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "TxtColor", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 10, // Ocx_RecOffset 
                    lEndPos = 18, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Order
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Order", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 20, // Ocx_RecOffset 
                    lEndPos = 28, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                }
            };

            // Index RTFCOLOR_PRIMARY
            RTFCOLOR_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values, so the key is column 1, and lKeyLen 10 is
                    // its lMaxLen 8 plus 2.
                    szTableName = "RTFCOLOR",
                    siIdxId = 1,
                    szName = "RTFCOLOR_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 30 is the last lEndPos 28 plus 2. siNumCol and siNumIdx must match the list
            // counts of 3 and 1.
            RTFCOLOR_tab = new stHdrOO4Otbl
            {
                szTableName = "RTFCOLOR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = RTFCOLOR_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = RTFCOLOR_idx // Opt index defn pointer
            };
        }
    }
}
