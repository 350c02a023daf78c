/*
 * Describes the GENDER table as four column entries with byte offsets, a single-column primary-key
 * index, and a header linking both lists. The constructor builds them, and GetTableDefn hands back
 * the header.
 */
using System;
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class GENDER
    {
            public List<stHdrOO4Ocol> GENDER_col {get; set;} 
            public List<stHdrOO4Oindex> GENDER_idx {get; set;} 
            public stHdrOO4Otbl GENDER_tab {get; set;} 
        public stHdrOO4Otbl GetTableDefn()  
        {return GENDER_tab;}
        public GENDER() 
        {
            // Gender is one character with lMaxLen 2, which shifts Description to begin at 4. Each
            // later column still starts two bytes after the previous lEndPos.
            GENDER_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId = 1, szName = "Gender", siType = 96, lPrec = 1, lBegPos = 0, lEndPos = 2, lMaxLen = 2}, new stHdrOO4Ocol(){siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 4, lEndPos = 35, lMaxLen = 31}, new stHdrOO4Ocol(){siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 37, lEndPos = 45, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 47, lEndPos = 55, lMaxLen = 8}};
            // lKeyLen 4 is Gender's 2 bytes plus 2.
            GENDER_idx = new List<stHdrOO4Oindex>(){new stHdrOO4Oindex(){szTableName = "GENDER", siIdxId = 1, szName = "GENDER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 4, siColIdxId = new short[]{1}}};
            // lRecSize 57 is Inactive's lEndPos, 55, plus 2, and siNumIdx 1 matches the single
            // index entry.
            GENDER_tab = new stHdrOO4Otbl(){szTableName = "GENDER", siNumCol = 4, lRecSize = 57, lBufSize = 74, pColumn = GENDER_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = GENDER_idx};
    }

        
    }
}
