using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Expected layout of the RUPD$_PTLDETAILS table. The class name uses "__" in place of "$_",
    /// but szName keeps the "$" as the database spells it.
    /// </summary>
    public class RUPD__PTLDETAILS
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> RUPD__PTLDETAILS_col { get; set; } // Column defn 

        public System.Collections.Generic.List<stHdrOO4Oindex> RUPD__PTLDETAILS_idx { get; set; } // Index defn 

        public stHdrOO4Otbl RUPD__PTLDETAILS_tab { get; set; } // Table defn 

        /// <summary>
        /// Returns the table definition built in the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RUPD__PTLDETAILS_tab;
        }

        /// <summary>
        /// Each column starts 2 bytes after the previous one ends. Type 1 and type 0 columns are
        /// lPrec + 1 long (1 gives 2, 255 gives 256). The type 2 column is 8 bytes even with lPrec
        /// 0.
        /// </summary>
        public RUPD__PTLDETAILS()
        {
            RUPD__PTLDETAILS_col = new System.Collections.Generic.List<stHdrOO4Ocol>
            {
                // Col PtLetter
                new stHdrOO4Ocol
                {
                    siColId = 1, // Column Number
                    szName = "PtLetter", // Name
                    siType = 2, // Type 
                    lPrec = 10, // Ocx_Precede 
                    lBegPos = 0, // Ocx_RecOffset 
                    lEndPos = 8, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col DMLTYPE$$
                new stHdrOO4Ocol
                {
                    siColId = 2, // Column Number
                    szName = "DMLTYPE$$", // Name
                    siType = 1, // Type 
                    lPrec = 1, // Ocx_Precede 
                    lBegPos = 10, // Ocx_RecOffset 
                    lEndPos = 12, // Ocx_End 
                    lMaxLen = 2 // Ocx_EMaxLen 
                
                },
                // Col SNAPID
                new stHdrOO4Ocol
                {
                    siColId = 3, // Column Number
                    szName = "SNAPID", // Name
                    siType = 2, // Type 
                    lPrec = 0, // Ocx_Precede 
                    lBegPos = 14, // Ocx_RecOffset 
                    lEndPos = 22, // Ocx_End 
                    lMaxLen = 8 // Ocx_EMaxLen 
                
                },
                // Col CHANGE_VECTOR$$
                new stHdrOO4Ocol
                {
                    siColId = 4, // Column Number
                    szName = "CHANGE_VECTOR$$", // Name
                    siType = 0, // Type 
                    lPrec = 255, // Ocx_Precede 
                    lBegPos = 24, // Ocx_RecOffset 
                    lEndPos = 280, // Ocx_End 
                    lMaxLen = 256 // Ocx_EMaxLen 
                
                }
            };
            // This table has no index. siNumIdx is 0 and pIndex is null, so readers of pIndex must
            // handle null here. lRecSize is 280 + 2 = 282.
            RUPD__PTLDETAILS_tab = new stHdrOO4Otbl
            {
                szTableName = "RUPD$_PTLDETAILS",
                siNumCol = 4,
                lRecSize = 282,
                lBufSize = 290,
                pColumn = RUPD__PTLDETAILS_col, // Column defn pointer
                siNumIdx = 0,
                siPrimaryIdx = 0, // Is first Index the Primary Key?
                pIndex = null // Opt index defn pointer
            };
        }
    }
}
