/*
 * Builds the same kind of fixed description for a table named LABOEXT: five columns, one index,
 * and a table entry linking them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class LABOEXT
    {
        public List<stHdrOO4Ocol> LABOEXT_col { get; set; }
        public List<stHdrOO4Oindex> LABOEXT_idx { get; set; }
        public stHdrOO4Otbl LABOEXT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
          return LABOEXT_tab;
        }

        public LABOEXT()
        {
          // LabOrder is 8 bytes, from 0 to 8. The four siType 1 columns each take lPrec 50 plus
          // one, 51 bytes, with two bytes between columns, so the last column ends at 220 and
          // lRecSize is 222.
          LABOEXT_col = new List<stHdrOO4Ocol>
          {
            new stHdrOO4Ocol() {
              siColId = 1,
              szName = "LabOrder",
              siType = 2,
              lPrec = 10,
              lBegPos = 0,
              lEndPos = 8,
              lMaxLen = 8
            },
            new stHdrOO4Ocol() {
              siColId = 2,
              szName = "ExternalApplication",
              siType = 1,
              lPrec = 50,
              lBegPos = 10,
              lEndPos = 61,
              lMaxLen = 51
            },
            new stHdrOO4Ocol() {
              siColId = 3,
              szName = "ExternalId",
              siType = 1,
              lPrec = 50,
              lBegPos = 63,
              lEndPos = 114,
              lMaxLen = 51
            },
            new stHdrOO4Ocol() {
              siColId = 4,
              szName = "ProcedureDescription",
              siType = 1,
              lPrec = 50,
              lBegPos = 116,
              lEndPos = 167,
              lMaxLen = 51
            },
            new stHdrOO4Ocol() {
              siColId = 5,
              szName = "CompanyName",
              siType = 1,
              lPrec = 50,
              lBegPos = 169,
              lEndPos = 220,
              lMaxLen = 51
            }
          };
          
          List<stHdrOO4Oindex> e = new List<stHdrOO4Oindex>();
          // The single index is both primary and unique on column 1, LabOrder, and its lKeyLen of
          // 10 equals that column's lPrec. Being the only entry, it sits at position 0, which is
          // the table entry's siPrimaryIdx.
          e.Add(new stHdrOO4Oindex()
          {
              szTableName = "LABOEXT",
              siIdxId = 1,
              szName = "LABOEXT_PK",
              siPrimary = 1,
              siUnique = 1,
              siFldsInKey = 1,
              lKeyLen = 10,
              siColIdxId = new short[] { 1 }
          });
          // This must be assigned before the table entry below, which reads it together with
          // LABOEXT_col. The siNumCol 5 and siNumIdx 1 there have to track the list sizes by hand.
          LABOEXT_idx = e;

          // Define table structure
          LABOEXT_tab = new stHdrOO4Otbl()
          {
            szTableName = "LABOEXT",
            siNumCol = 5,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            lRecSize = 222,
            lBufSize = 234,
            pColumn = LABOEXT_col,
            pIndex = LABOEXT_idx
          };
        }
    }
}
