/*
 * Builds the one-column RELATION table definition, a unique primary index on that column, and a
 * header referencing both lists for GetTableDefn to return.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class RELATION
    {
    
        public List<stHdrOO4Ocol> RELATION_col { get; set; }
        public List<stHdrOO4Oindex> RELATION_idx { get; set; }
        public stHdrOO4Otbl RELATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RELATION_tab;
        }

    


public RELATION()
        {
            RELATION_col = new List<stHdrOO4Ocol>()
             {
             new stHdrOO4Ocol(){
                 siColId = 1,
                 szName = "Relation",
                 siType = 96,
                 lPrec = 15,
                 lBegPos = 0,
                 lEndPos = 16,
                 lMaxLen = 16
               }
            };
            List<stHdrOO4Oindex> arrIdx = new List<stHdrOO4Oindex>();
            // The key covers the whole record. lKeyLen 18 is the column's lMaxLen 16 plus 2, the
            // same value as lRecSize below.
            arrIdx.Add(
          new stHdrOO4Oindex() {
              szTableName = "RELATION",
              siIdxId = 1,
              szName = "RELATION_PRIMARY",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 18,
              siColIdxId = (new short[] {
                        1 })
              });
            RELATION_idx = arrIdx;
            // lRecSize and lBufSize are both 18, the single column's lEndPos 16 plus 2. siNumCol
            // and siNumIdx are literal 1s that match the sizes of the two lists.
            RELATION_tab = new stHdrOO4Otbl(){
                   szTableName = "RELATION",
                   siNumCol =1,
                   lRecSize = 18,
                   lBufSize = 18,
                   pColumn = RELATION_col,
                   siNumIdx = 1,
                   siPrimaryIdx = 0,
                   pIndex = RELATION_idx
                };

        }
    }
}
