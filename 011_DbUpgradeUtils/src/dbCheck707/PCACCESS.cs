/*
 * Describes the PCACCESS table as data: four 8-wide columns, two index descriptors, and a table
 * descriptor built from both, which GetTableDefn returns. The constructor assigns both lists
 * before the table descriptor because that descriptor takes them as pColumn and pIndex and would
 * otherwise receive null.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class PCACCESS
    {
    public List<stHdrOO4Ocol> PCACCESS_col { get; set; }
    public List<stHdrOO4Oindex> PCACCESS_idx { get; set; }
    public stHdrOO4Otbl PCACCESS_tab { get; set; }

      public stHdrOO4Otbl GetTableDefn()
      {
        return PCACCESS_tab;
      }

      public PCACCESS()
      {

        // Columns are spaced like the other tables: each starts two positions after the previous
        // lEndPos, giving 0, 10, 20 and 30.
        PCACCESS_col = new List<stHdrOO4Ocol>()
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
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 3,
                        szName = "SLevel",		// Security level for PCView, 100+ for Item
                        siType = 2,
                        lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                    },
                    new stHdrOO4Ocol()
                    {
                        siColId = 4,
                        szName = "Access",		// Access to PCView
                        siType = 2,
                        lPrec = 5,
                        lBegPos = 30,
                        lEndPos = 38,
                        lMaxLen = 8
                    }

                };
        PCACCESS_idx = new List<stHdrOO4Oindex>();
        // Unique primary key over PCView, RecType and SLevel (siColId 1, 2, 3). lKeyLen 30 is
        // three 8-wide columns plus 2 each.
        PCACCESS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PCACCESS",
          siIdxId = 1,
          szName = "PCACCESS_PRIMARY",
          siPrimary = 1,
          siUnique = 1,
          siFldsInKey = 3,
          lKeyLen = 30,
          siColIdxId = new short[] {1,2,3}
        });
        // Non-unique key over PCView and SLevel that skips RecType, so rows that differ only in
        // RecType share a key value. lKeyLen 20 counts two columns.
        PCACCESS_idx.Add(new stHdrOO4Oindex()
        {
          szTableName = "PCACCESS",
          siIdxId = 2,
          szName = "PCACCESS_SLEVELKEY",
          siPrimary = 0,
          siUnique = 0,
          siFldsInKey = 2,
          lKeyLen = 20,
          siColIdxId = new short[] {1,3}
        });

        // siPrimaryIdx 0 points at the first index entry, the primary one. lRecSize 40 is Access's
        // lEndPos of 38 plus 2.
        PCACCESS_tab = new stHdrOO4Otbl()
        {
          szTableName = "PCACCESS",
          siNumCol = 4,
          lRecSize = 40,
          lBufSize = 58,
          pColumn = PCACCESS_col,
          siNumIdx = 2,
          siPrimaryIdx = 0,
          pIndex = PCACCESS_idx
        };
        
      }
    }
}
