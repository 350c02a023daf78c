/*
 * Builds the RESERVCD table layout in its constructor, with three columns and one unique primary
 * index, and returns it from GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class RESERVCD
    {
      #region Constructor  

      // constructor  
      public RESERVCD()  
      {
        RESERVCD_col = new List<stHdrOO4Ocol>  
        {  
          new stHdrOO4Ocol() { siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
          new stHdrOO4Ocol() { siColId = 2, szName = "Color", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

        // The key is the DisplayDesc text column, so lKeyLen is its lMaxLen 31 plus 2, giving 33
        // rather than the 10 that a type 2 key column gives.
        idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "RESERVCD", siIdxId = 1, szName = "RESERVCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33,
          siColIdxId = new short[] { 1 }
        });

        RESERVCD_idx = idx;

        // lRecSize 53 is Inactive's lEndPos 51 plus 2. siPrimaryIdx is 0 because the primary index
        // is the first and only entry in pIndex.
        RESERVCD_tab = new stHdrOO4Otbl() { szTableName = "RESERVCD", siNumCol = 3, lRecSize = 53, lBufSize = 66, pColumn = RESERVCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESERVCD_idx };

      }

      #endregion Constructor

      #region Create File

      public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
      public List<stHdrOO4Oindex> RESERVCD_idx { get; set; } 
      public stHdrOO4Otbl RESERVCD_tab { get; set; }

      #endregion Create File

      public stHdrOO4Otbl GetTableDefn()
      {
        return RESERVCD_tab;
      }


    } // table END
}
