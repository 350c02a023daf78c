/*
 * Sets up the ODMSGRCP table: four columns keyed uniquely on the first, OdMsgRcp, with the column
 * and index lists shared into the header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ODMSGRCP
    {
    // Column info
    public List<stHdrOO4Ocol> ODMSGRCP_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> ODMSGRCP_idx { get; set; }

    public stHdrOO4Otbl ODMSGRCP_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return ODMSGRCP_tab; 
    }

        public ODMSGRCP()
        {   
                // Offsets run 0-8, 10-17, 19-27 and 29-36, each start 2 past the prior end.
                ODMSGRCP_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "OdMsgRcp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 2, szName = "OdueMsg", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 19, lEndPos = 27, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 4, szName = "UGroup", siType = 96, lPrec = 6, lBegPos = 29, lEndPos = 36, lMaxLen = 7 }
            };

            // Only siColId 1 is in the key, so lKeyLen is its lMaxLen 8 plus 2, giving 10.
            ODMSGRCP_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "ODMSGRCP", siIdxId = 1, szName = "ODMSGRCP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 }, }
            };


        // Built after both lists so pColumn and pIndex are not null; lRecSize 38 is UGroup's
        // lEndPos 36 plus 2.
        ODMSGRCP_tab = new stHdrOO4Otbl
 {
 szTableName = "ODMSGRCP",
 siNumCol = 4,
 lRecSize = 38,
 lBufSize = 46,
 pColumn = ODMSGRCP_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = ODMSGRCP_idx
 };  
  }
    }
}
