/*
 * Defines the two-column PTIMPADD table in its constructor: a PtImplnt key column and one long
 * ReadableBarCode text column, with a unique primary index on the key. The header returned by
 * GetTableDefn references the same column and index lists stored in the properties.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;
    /// <summary>
    /// Table definition code for PTIMPADD
    /// </summary>
 
    public class PTIMPADD
    {
      public List<stHdrOO4Ocol> PTIMPADD_col {get; set;} 
      public List<stHdrOO4Oindex> PTIMPADD_idx {get; set;} 
      public stHdrOO4Otbl PTIMPADD_tab {get; set;} 
      public stHdrOO4Otbl GetTableDefn()
      {
            return PTIMPADD_tab ;
      } 
      public PTIMPADD()
      {
              // ReadableBarCode has lPrec 1000, so its lMaxLen is 1001. It starts at 10 and ends
              // at 10 + 1001 = 1011.
              PTIMPADD_col = new List<stHdrOO4Ocol>()
                {
              new stHdrOO4Ocol { siColId = 1,  szName = "PtImplnt", siType = 2,  lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, 
              new stHdrOO4Ocol { siColId = 2,  szName = "ReadableBarCode", siType = 1,  lPrec = 1000, lBegPos = 10, lEndPos = 1011, lMaxLen = 1001 }
                } ;
              
              List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
              i.Add(new stHdrOO4Oindex { szTableName = "PTIMPADD", siIdxId = 1,  szName = "PTIMPADD_PRIMARY", siPrimary = 1, siUnique = 1,  siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); 
              PTIMPADD_idx = i;
			  
              // lRecSize 1013 is 1011 + 2, following the same rule as the other tables. siNumCol 2
              // must match the column list.
              PTIMPADD_tab = new stHdrOO4Otbl { szTableName = "PTIMPADD", siNumCol = 2, lRecSize = 1013, lBufSize = 1014, pColumn = PTIMPADD_col , siNumIdx = 1, siPrimaryIdx = 0, pIndex =  PTIMPADD_idx } ;
      }
 
    }

}
