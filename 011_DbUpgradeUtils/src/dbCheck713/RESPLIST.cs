/*
 * Holds the RESPLIST table definition built in the constructor, with three columns and one primary
 * index, and returns it from GetTableDefn.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class RESPLIST
    {
      #region Constructor  

      // constructor  
      public RESPLIST()  
      {
        // Description is type 1 with lPrec 30, so it takes 31 bytes from 10 to 41, and Inactive
        // starts at 43.
        RESPLIST_col = new List<stHdrOO4Ocol>  
        {  
          new stHdrOO4Ocol() { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
          new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
          new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

        // The key is RespList, siColId 1, a type 2 column of 8 bytes, so lKeyLen is 8 + 2 = 10.
        idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "RESPLIST", siIdxId = 1, szName = "RESPLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
          siColIdxId = new short[] { 1 }
        });

        RESPLIST_idx = idx;

        // lRecSize 53 is Inactive's lEndPos 51 plus 2. siPrimaryIdx 0 is the position of the sole
        // index in pIndex.
        RESPLIST_tab = new stHdrOO4Otbl() { szTableName = "RESPLIST", siNumCol = 3, lRecSize = 53, lBufSize = 58, pColumn = RESPLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RESPLIST_idx };

      }

      #endregion Constructor

      #region Create File

      public List<stHdrOO4Ocol> RESPLIST_col { get; set; }
      public List<stHdrOO4Oindex> RESPLIST_idx { get; set; } 
      public stHdrOO4Otbl RESPLIST_tab { get; set; }

      #endregion Create File

      public stHdrOO4Otbl GetTableDefn()
      {
        return RESPLIST_tab;
      }


    } // table END
}
