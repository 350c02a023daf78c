/*
 * Describes the FSITEREF table as three column entries, a primary-key index and a header that
 * links them. All of it is built in the constructor and read back through GetTableDefn.
 */
using Microsoft.VisualBasic;
using System.Data.SqlClient;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class FSITEREF
    {
            public List<stHdrOO4Ocol> FSITEREF_col {get; set;} 
            public List<stHdrOO4Oindex> FSITEREF_idx {get; set;} 
            public stHdrOO4Otbl FSITEREF_tab {get; set;} 
        public stHdrOO4Otbl GetTableDefn()  
        {return FSITEREF_tab;}
        public FSITEREF() 
        {
            FSITEREF_col = new List<stHdrOO4Ocol>(){new stHdrOO4Ocol(){siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8}, new stHdrOO4Ocol(){siColId = 2, szName = "Value", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31}, new stHdrOO4Ocol(){siColId = 3, szName = "Country", siType = 1, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31}};
            // The key skips column 2, so lKeyLen counts only Id (8+2) and Country (31+2), for 43.
            FSITEREF_idx = new List<stHdrOO4Oindex>(){new stHdrOO4Oindex(){szTableName = "FSITEREF", siIdxId = 1, szName = "FSITEREF_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[]{1, 3}}};
            // pColumn and pIndex refer to the same list objects the properties hold, so assigning
            // a new list to a property later leaves the header on the old one. lRecSize 76 is 74
            // plus 2.
            FSITEREF_tab = new stHdrOO4Otbl(){szTableName = "FSITEREF", siNumCol = 3, lRecSize = 76, lBufSize = 82, pColumn = FSITEREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSITEREF_idx};

    }
}
}
