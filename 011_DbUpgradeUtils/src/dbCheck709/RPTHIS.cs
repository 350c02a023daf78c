using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the RPTHIS table. It is checked against the live database during an
    /// upgrade.
    /// </summary>
    public class RPTHIS
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RPTHIS_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RPTHIS_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RPTHIS_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RPTHIS_tab;
        }

        /// <summary>
        /// Each column starts 2 bytes after the previous one ends, and lMaxLen is lEndPos minus
        /// lBegPos. For example, CustColumns runs from 93 to 4094, a length of 4001.
        /// </summary>
        public RPTHIS()
        {
            RPTHIS_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col Primary Key
                new stHdrOO4Ocol
                {
                    // Type 2 columns are 8 bytes long whatever their lPrec (10 or 5). Type 1
                    // columns are lPrec + 1 long: 50 gives 51, and 4000 gives 4001.
                    siColId = 1, // Column Number
                    szName = "RptHis", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 8, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Type
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "Type", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 10, // Ocx_RecOffset 
                    lEndPos = 18, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Category
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "Category", // Name
                    siType = 2, // Type 
                    lPrec = 5, // Ocx_Precede 
                    lBegPos = 20, // Ocx_RecOffset 
                    lEndPos = 28, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col CustRpt
                new stHdrOO4Ocol
                {
                    siColId = 4, // Column Number
                    szName = "CustRpt", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 30, // Ocx_RecOffset 
                    lEndPos = 38, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Description
                new stHdrOO4Ocol
                {
                    siColId = 5, // Column Number
                    szName = "Description", // Name
                    siType = 1, // Type 
                    lPrec = 50, // Ocx_Precede 
                    lBegPos = 40, // Ocx_RecOffset 
                    lEndPos = 91, // Ocx_End 
                    lMaxLen = 51 // Ocx_EMaxLen 
                
                },
                // Col CustColumns
                new stHdrOO4Ocol
                {
                    siColId = 6, // Column Number
                    szName = "CustColumns", // Name
                    siType = 1, // Type 
                    lPrec = 4000, // Ocx_Precede 
                    lBegPos = 93, // Ocx_RecOffset 
                    lEndPos = 4094, // Ocx_End 
                    lMaxLen = 4001 // Ocx_EMaxLen 
                
                },
                // Col DATA
                new stHdrOO4Ocol
                {
                    siColId = 7, // Column Number
                    szName = "DATA", // Name
                    siType = 113, // Type 
                    lPrec = 1, // Ocx_Precede 
                    lBegPos = 4096, // Ocx_RecOffset 
                    lEndPos = 4580, // Ocx_End 
                    lMaxLen = 484 // Ocx_EMaxLen 
                
                },
                // Col Audit
                new stHdrOO4Ocol
                {
                    siColId = 8, // Column Number
                    szName = "Audit", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 4582, // Ocx_RecOffset 
                    lEndPos = 4590, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col Cust_Qry_AutoDec
                new stHdrOO4Ocol
                {
                    siColId = 9, // Column Number
                    szName = "Cust_Qry_AutoDec", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 4592, // Ocx_RecOffset 
                    lEndPos = 4600, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                }
            };

            // Index RPTHIS_PRIMARY
            RPTHIS_idx = new System.Collections.Generic.List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key is column 1 only, so lKeyLen is 8 + 2 = 10.
                    szTableName = "RPTHIS",
                    siIdxId = 1,
                    szName = "RPTHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize is the last lEndPos plus 2 (4600 + 2 = 4602). siNumCol, 9, must match the
            // column list. Inserting a column shifts every later offset and this size.
            RPTHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "RPTHIS",
                siNumCol = 9,
                lRecSize = 4602,
                lBufSize = 4634,
                pColumn = RPTHIS_col, // Column defn pointer
                siNumIdx = 1,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = RPTHIS_idx // Opt index defn pointer
            };
        }
    }
}
