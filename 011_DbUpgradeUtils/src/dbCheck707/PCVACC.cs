/*
 * Describes the PCVACC table as data: three 8-wide columns, one unique primary index, and the
 * table descriptor that GetTableDefn returns. Its columns are those of PCACCESS without RecType.
 * The constructor builds the columns, then the index, then the descriptor that takes both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PCVACC
    {
    public List<stHdrOO4Ocol> PCVACC_col { get; set; }
    public List<stHdrOO4Oindex> PCVACC_idx { get; set; }
    public stHdrOO4Otbl PCVACC_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
        return PCVACC_tab;
      }

      public PCVACC()
      {

        PCVACC_col = new List<stHdrOO4Ocol>()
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
                        szName = "SLevel",		// Security level, 100+ for Item
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "Access",		// Access to PCView
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    }

                };
        PCVACC_idx = new List<stHdrOO4Oindex>();
        // Primary key over PCView and SLevel (siColId 1 and 2), so each pair of values can appear
        // only once. lKeyLen 20 is two 8-wide columns plus 2 each.
        PCVACC_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PCVACC",
          siIdxId = 1,
          szName = "PCVACC_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 2,
          lKeyLen = 20,
          siColIdxId = new short[] {1,2}
        });

        // The single index is the primary one, hence siPrimaryIdx 0. lRecSize 30 is Access's
        // lEndPos of 28 plus 2.
        PCVACC_tab = new stHdrOO4Otbl()
        {
          szTableName = "PCVACC",
          siNumCol = 3,
          lRecSize = 30,
          lBufSize = 42,
          pColumn = PCVACC_col,
          siNumIdx = 1,
          siPrimaryIdx = 0,
          pIndex = PCVACC_idx
        };
        
      }
    }
}
