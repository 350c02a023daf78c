/*
 * Holds a fixed description of the OBLITEM table, built in the constructor as three column
 * entries, one primary index and a header that refers to both lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class OBLITEM
    {
    // Column info
    public List<stHdrOO4Ocol> OBLITEM_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> OBLITEM_idx { get; set; }

    public stHdrOO4Otbl OBLITEM_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return OBLITEM_tab; 
    }

        public OBLITEM()
        {   
                // Each column starts 2 positions past the previous lEndPos, and lMaxLen is lEndPos
                // minus lBegPos, e.g. PriorLevel 16 - 9 = 7.
                OBLITEM_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 2, szName = "PriorLevel", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 3, szName = "Option", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 }
            };

            // Key order 1, 3, 2 puts Option before PriorLevel; lKeyLen 28 = (7+2) + (8+2) + (7+2).
            OBLITEM_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "OBLITEM", siIdxId = 1, szName = "OBLITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[]{ 1, 3, 2 }, }
            };


        OBLITEM_tab = new stHdrOO4Otbl
 {
 szTableName = "OBLITEM",
 siNumCol = 3,
 lRecSize = 28,
 lBufSize = 34,
 pColumn = OBLITEM_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = OBLITEM_idx
 };  
  }
    }
}
