/*
 * Describes the CUSTCODE table: five columns and one unique primary index on Type and Code. The
 * constructor fills the column and index lists first, then the header that refers to them, and
 * GetTableDefn returns that header. Two siType 96 columns have odd lengths, so later offsets are
 * odd too. Every position after a changed column must be recomputed.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class CUSTCODE
    {
        public List<stHdrOO4Ocol> CUSTCODE_col { get; set; }
        public List<stHdrOO4Oindex> CUSTCODE_idx { get; set; }
        public stHdrOO4Otbl CUSTCODE_tab { get; set; }

        /// <summary>
        /// Returns whatever CUSTCODE_tab holds. It is set once in the constructor, but a caller can
        /// replace it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CUSTCODE_tab;
        }
        
        public CUSTCODE()
        {
            CUSTCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Code and Description take lPrec plus 1 bytes (7 and 31), so their slots are
                    // 9 and 33. That makes later offsets odd: Code spans 10–17, Description 19–50,
                    // Default starts at 52 and Inactive at 62.
                    siColId = 1,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 10,
                    lEndPos = 17,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 19,
                    lEndPos = 50,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Default",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 52,
                    lEndPos = 60,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                }
            };
            CUSTCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                {
                    // The primary key is Type then Code, so a given Code can appear once for each
                    // Type. lKeyLen 19 is Type's 10-byte slot plus Code's 9-byte slot.
                    szTableName = "CUSTCODE", 
                    siIdxId = 1, 
                    szName = "CUSTCODE_PRIMARY", 
                    siPrimary = 1, 
                    siUnique = 1, 
                    siFldsInKey = 2, 
                    lKeyLen = 19, 
                    siColIdxId = new short[]{1, 2}
                }
            };
            // lRecSize 72 is Inactive's end of 70 plus 2, or 10 + 9 + 33 + 10 + 10. lBufSize 90 is
            // set independently of it.
            CUSTCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "CUSTCODE", 
                siNumCol = 5, 
                lRecSize = 72, 
                lBufSize = 90, 
                pColumn = CUSTCODE_col, 
                siNumIdx = 1, 
                siPrimaryIdx = 0, 
                pIndex = CUSTCODE_idx
            };
        }
    }
}
