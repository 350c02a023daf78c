/*
 * Builds an in-memory definition of a three-column table with a single two-column primary index
 * and hands it out through GetTableDefn. The constructor fills the column list, then the index
 * list, then the table record that points at both lists. Each instance builds its own copy and
 * nothing here reads or writes a database.
 */
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class RESPONSE
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RESPONSE_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RESPONSE_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RESPONSE_tab { get; set; } // Table defn 

        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }

        public RESPONSE()
        {
            // Columns sit back to back with a two-byte gap: each lBegPos is the previous lEndPos
            // plus 2 (8 to 10, 41 to 43), and lEndPos minus lBegPos equals lMaxLen. Changing one
            // column's length means shifting every later offset and lRecSize.
            RESPONSE_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Response
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "RespList", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 8, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Response
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "Response", // Name
                    siType = 1, // Type 
                    lPrec = 30, // Ocx_Precede 
                    lBegPos = 10, // Ocx_RecOffset 
                    lEndPos = 41, // Ocx_End 
                    lMaxLen = 31 // Ocx_EMaxLen 
                
                },
                // Col Inactive
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Inactive", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 43, // Ocx_RecOffset 
                    lEndPos = 51, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                }
            };

            // Index RESPONSE_PRIMARY
            RESPONSE_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen sums lMaxLen plus 2 over the key columns listed in siColIdxId: (8 +
                    // 2) + (31 + 2) = 43.
                    szTableName = "RESPONSE",
                    siIdxId = 1,
                    szName = "RESPONSE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 43,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // Must run after both lists exist so that pColumn and pIndex get the filled lists.
            // siNumCol 3 and siNumIdx 1 repeat the list counts, and lRecSize 53 is the last
            // lEndPos 51 plus 2. Keep all of them in step when editing.
            RESPONSE_tab = new stHdrOO4Otbl
            {
                szTableName = "RESPONSE",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 58,
                pColumn = RESPONSE_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = RESPONSE_idx // Opt index defn pointer
            };
        }
    }
}
