using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the RXNNDC table. It is checked against the live database during an
    /// upgrade.
    /// </summary>
    public class RXNNDC
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RXNNDC_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RXNNDC_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RXNNDC_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RXNNDC_tab;
        }

        /// <summary>
        /// RxNorm is lPrec 8 + 1 = 9 bytes, and NDC is 4000 + 1 = 4001 bytes, starting at 9 + 2 =
        /// 11.
        /// </summary>
        public RXNNDC()
        {
            RXNNDC_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Unique Alphanumeric ID for unique concept
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "RxNorm", // Name
                    siType = 1, // Type 
                    lPrec = 8, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 9, // Ocx_End 
                    lMaxLen = 9 // Ocx_EMaxLen 
                
                },
                // Col NDC
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "NDC", // Name
                    siType = 1, // Type 
                    lPrec = 4000, // Ocx_Precede 
                    lBegPos = 11, // Ocx_RecOffset 
                    lEndPos = 4012, // Ocx_End 
                    lMaxLen = 4001 // Ocx_EMaxLen 
                
                }
            };

            // Index RXNNDC_RXNORM
            RXNNDC_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // This index is neither primary nor unique, so duplicate values are expected.
                    // lKeyLen is 9 + 2 = 11.
                    szTableName = "RXNNDC",
                    siIdxId = 1,
                    szName = "RXNNDC_RXNORM",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 11,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize is 4012 + 2 = 4014. siPrimaryIdx is 0 even though the only index is not
            // primary.
            RXNNDC_tab = new stHdrOO4Otbl
            {
                szTableName = "RXNNDC",
                siNumCol = 2,
                lRecSize = 4014,
                lBufSize = 4018,
                pColumn = RXNNDC_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = RXNNDC_idx // Opt index defn pointer
            };
        }
    }
}
