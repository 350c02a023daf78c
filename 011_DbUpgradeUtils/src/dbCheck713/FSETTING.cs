/*
 * Describes the FSETTING table with the shared descriptor types: nine column entries with byte
 * offsets, one two-column primary-key index, and a table header that points at both lists. The
 * constructor builds everything, and GetTableDefn returns the header, through which callers reach
 * the columns and the index.
 */
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FSETTING
    {
            public List<stHdrOO4Ocol> FSETTING_col {get; set;} 
            public List<stHdrOO4Oindex> FSETTING_idx {get; set;} 
            public stHdrOO4Otbl FSETTING_tab {get; set;} 
        public stHdrOO4Otbl GetTableDefn()  
        {return FSETTING_tab;}
        public FSETTING() 
        {
            // Offsets follow one pattern: each lEndPos is lBegPos plus lMaxLen, and the next
            // column starts two bytes later. For example, Key runs from 10 to 266 and Scope begins
            // at 268.
            FSETTING_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256}, new stHdrOO4Ocol(){siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001}, new stHdrOO4Ocol(){siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256}, new stHdrOO4Ocol(){siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001}, new stHdrOO4Ocol(){siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001}, new stHdrOO4Ocol(){siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256}};
            // lKeyLen adds lMaxLen plus 2 for each key column: User gives 8+2 and Key gives 256+2,
            // for 268. siColIdxId lists siColId values, not list positions.
            FSETTING_idx = new List<stHdrOO4Oindex>(){new stHdrOO4Oindex(){szTableName = "FSETTING", siIdxId = 1, szName = "FSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268, siColIdxId = new short[]{1, 2}}};
            // The header is built last because pColumn and pIndex take the lists created above.
            // lRecSize 12813 is the last lEndPos, 12811, plus 2.
            FSETTING_tab = new stHdrOO4Otbl(){szTableName = "FSETTING", siNumCol = 9, lRecSize = 12813, lBufSize = 12830, pColumn = FSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSETTING_idx};
    }
            }
}
