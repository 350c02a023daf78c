/*
 * Describes the OBLOPT table with three columns and a two-column primary key, all assembled once
 * in the constructor and returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class OBLOPT
    {
    // Column info
    public List<stHdrOO4Ocol> OBLOPT_col { get; set; }

    // Index info
    public List<stHdrOO4Oindex> OBLOPT_idx { get; set; }

    public stHdrOO4Otbl OBLOPT_tab { get; set; } 
    public stHdrOO4Otbl GetTableDefn()
    {
        return OBLOPT_tab; 
    }

        public OBLOPT()
        {   
                // Where siType is 96, lMaxLen is lPrec plus 1, as with Description (50 gives 51);
                // the siType 2 column keeps lMaxLen 8 whatever its lPrec.
                OBLOPT_col = new List<stHdrOO4Ocol>
        {
        new stHdrOO4Ocol  { siColId = 1, szName = "CompLevel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
        new stHdrOO4Ocol  { siColId = 2, szName = "Option", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
        new stHdrOO4Ocol  { siColId = 3, szName = "Description", siType = 96, lPrec = 50, lBegPos = 19, lEndPos = 70, lMaxLen = 51 }
            };

            // lKeyLen 19 adds lMaxLen plus 2 for CompLevel and Option: 9 + 10; siFldsInKey 2
            // matches the length of the siColIdxId array.
            OBLOPT_idx = new List<stHdrOO4Oindex>
        {
        new stHdrOO4Oindex  { szTableName = "OBLOPT", siIdxId = 1, szName = "OBLOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{ 1, 2 }, }
            };


        OBLOPT_tab = new stHdrOO4Otbl
 {
 szTableName = "OBLOPT",
 siNumCol = 3,
 lRecSize = 72,
 lBufSize = 82,
 pColumn = OBLOPT_col,
 siNumIdx = 1,
 siPrimaryIdx = 0,
 pIndex = OBLOPT_idx
 };  
  }
    }
}
