/*
 * Defines the single-column OCCUPATE table, whose one column is also its whole primary key, and
 * exposes the result through GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class OCCUPATE
    {
    // Column info
    public List<stHdrOO4Ocol> OCCUPATE_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> OCCUPATE_idx { get; set; }

    public stHdrOO4Otbl OCCUPATE_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return OCCUPATE_tab; 
    }

        public OCCUPATE()
        {   
                OCCUPATE_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "Occupation", siType = 96, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 }
            };

            // lKeyLen 33 is Occupation's lMaxLen 31 plus 2, the same allowance added per key
            // column in the other tables here.
            OCCUPATE_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "OCCUPATE", siIdxId = 1, szName = "OCCUPATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[]{ 1 }, }
            };


        // lRecSize 33 equals lEndPos 31 plus 2; siNumCol is set by hand and matches the one-entry
        // list.
        OCCUPATE_tab = new stHdrOO4Otbl
 {
 szTableName = "OCCUPATE",
 siNumCol = 1,
 lRecSize = 33,
 lBufSize = 34,
 pColumn = OCCUPATE_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = OCCUPATE_idx
 };  
  }
    }
}
