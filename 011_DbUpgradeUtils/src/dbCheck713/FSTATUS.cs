/*
 * Describes the FSTATUS table as ten column entries laid out at fixed byte offsets, one two-column
 * primary-key index, and a header linking both lists. The constructor fills all three, and
 * GetTableDefn returns the header.
 */
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FSTATUS
    {
            public List<stHdrOO4Ocol> FSTATUS_col {get; set;} 
            public List<stHdrOO4Oindex> FSTATUS_idx {get; set;} 
            public stHdrOO4Otbl FSTATUS_tab {get; set;} 
        public stHdrOO4Otbl GetTableDefn()  
        {return FSTATUS_tab;}
        public FSTATUS() 
        {
            // For siType 1 and 96 columns, lMaxLen is lPrec plus 1, so Description's 50 gives 51.
            // The siType 2 columns take 8 bytes whether lPrec is 5 or 10. Columns sit two bytes
            // apart, so Description spans 18 to 69.
            FSTATUS_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7}, new stHdrOO4Ocol(){siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7}, new stHdrOO4Ocol(){siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51}, new stHdrOO4Ocol(){siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 9, szName = "DefaultAssignToUGroup", siType = 96, lPrec = 6, lBegPos = 121, lEndPos = 128, lMaxLen = 7}, new stHdrOO4Ocol(){siColId = 10, szName = "DefaultAssignToUser", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8}};
            // The key length of 18 is FormCode and FStatus at 7+2 each.
            FSTATUS_idx = new List<stHdrOO4Oindex>(){new stHdrOO4Oindex(){szTableName = "FSTATUS", siIdxId = 1, szName = "FSTATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[]{1, 2}}};
            // siNumCol 10 matches the ten entries, and lRecSize 140 is the last lEndPos, 138, plus
            // 2.
            FSTATUS_tab = new stHdrOO4Otbl(){szTableName = "FSTATUS", siNumCol = 10, lRecSize = 140, lBufSize = 178, pColumn = FSTATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSTATUS_idx};

    }
}
}
