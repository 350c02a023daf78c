/*
 * Describes the PCVITEM table as data: two 8-wide columns, one unique primary index over both, and
 * the table descriptor that GetTableDefn returns. The constructor must assign both lists before
 * building the descriptor that takes them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PCVITEM
    {
    public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
    public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
    public stHdrOO4Otbl PCVITEM_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
        return PCVITEM_tab;
      }

      public PCVITEM()
      {

        PCVITEM_col = new List<stHdrOO4Ocol>()
                {
                    new stHdrOO4Ocol()
                    {
                        siColId = 1,
                        szName = "PCView",		// PCView number
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 2,
                        szName = "RecType",		// Record type, 0 = PCView, 1 = Item
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    }

                };
        PCVITEM_idx = new List<stHdrOO4Oindex>();
        // Primary key over PCView and RecType (siColId 1 and 2), so each pair appears once.
        // lKeyLen 20 is two columns of 8 plus 2 each.
        PCVITEM_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PCVITEM",
          siIdxId = 1,
          szName = "PCVITEM_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20,
          siColIdxId = new short[] {1,2}
        });

        // Two columns ending at 18 give lRecSize 20. siPrimaryIdx 0 points at the single index
        // entry.
        PCVITEM_tab = new stHdrOO4Otbl()
        {
          szTableName = "PCVITEM",
          siNumCol = 2,
          lRecSize = 20,
          lBufSize = 26,
          pColumn = PCVITEM_col,
          siNumIdx = 1,
          siPrimaryIdx = 0,
          pIndex = PCVITEM_idx
        };
        
      }
    }
}
