/*
 * Sets up a fixed description of the OBLIGATE table: four column entries, one primary index and a
 * table header that points at both lists, all filled by the constructor and read back through
 * GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class OBLIGATE
    {
    // Column info
    public List<stHdrOO4Ocol> OBLIGATE_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> OBLIGATE_idx { get; set; }

    public stHdrOO4Otbl OBLIGATE_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return OBLIGATE_tab; 
    }

        public OBLIGATE()
        {   
                OBLIGATE_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 2, szName = "Template", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 3, szName = "MinNumber", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 4, szName = "Option", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
            };

            // Key columns go by siColId in the order 1, 4, 2 (CompLevel, Option, Template);
            // lKeyLen 28 sums each key column's lMaxLen plus 2: 9 + 10 + 9.
            OBLIGATE_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "OBLIGATE", siIdxId = 1, szName = "OBLIGATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new short[]{ 1, 4, 2 }, }
            };


        // Built last because it reads both lists; lRecSize 38 is the last lEndPos, 36, plus 2.
        OBLIGATE_tab = new stHdrOO4Otbl
 {
 szTableName = "OBLIGATE",
 siNumCol = 4,
 lRecSize = 38,
 lBufSize = 50,
 pColumn = OBLIGATE_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = OBLIGATE_idx
 };  
  }
    }
}
