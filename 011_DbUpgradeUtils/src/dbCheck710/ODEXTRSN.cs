/*
 * Builds the ODEXTRSN table definition: one Reason column that also forms the sole unique primary
 * key, wrapped in a header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class ODEXTRSN
    {
    // Column info
    public List<stHdrOO4Ocol> ODEXTRSN_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> ODEXTRSN_idx { get; set; }

    public stHdrOO4Otbl ODEXTRSN_tab { get; set; } 
    /// <summary>
    /// Hands back the stored header; because pColumn and pIndex share the list objects held in
    /// ODEXTRSN_col and ODEXTRSN_idx, edits to those lists show through it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return ODEXTRSN_tab; 
    }

        public ODEXTRSN()
        {   
                ODEXTRSN_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }
            };

            ODEXTRSN_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "ODEXTRSN", siIdxId = 1, szName = "ODEXTRSN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[]{ 1 }, }
            };


        ODEXTRSN_tab = new stHdrOO4Otbl
 {
 szTableName = "ODEXTRSN",
 siNumCol = 1,
 lRecSize = 33,
 lBufSize = 34,
 pColumn = ODEXTRSN_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = ODEXTRSN_idx
 };  
  }
    }
}
