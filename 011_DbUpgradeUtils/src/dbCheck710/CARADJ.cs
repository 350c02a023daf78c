/*
 * Describes the CARADJ table as five columns and one unique primary index whose key spans the
 * first three columns. The constructor wires all of these into a single header, which GetTableDefn
 * returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CARADJ
    {
        public List<stHdrOO4Ocol> CARADJ_col { get; set; }
        public List<stHdrOO4Oindex> CARADJ_idx { get; set; }
        public stHdrOO4Otbl CARADJ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CARADJ_tab;
        }

        public CARADJ()
        {
            CARADJ_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // Fields are packed with a two-byte gap between them. PayeeIdCode (siType 96, lPrec 15)
         // takes 16 bytes, from 18 to 34, and AdjCode ends at 53, which gives lRecSize 55.
         siColId = 1,
         szName = "CAReason",
         siType = 96,
         lPrec = 6,
         lBegPos = 0,
         lEndPos = 7,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 2,
         szName = "Company",
         siType = 96,
         lPrec = 6,
         lBegPos = 9,
         lEndPos = 16,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 3,
         szName = "PayeeIdCode",
         siType = 96,
         lPrec = 15,
         lBegPos = 18,
         lEndPos = 34,
         lMaxLen = 16
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "AdjType",
         siType = 2,
         lPrec = 5,
         lBegPos = 36,
         lEndPos = 44,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "AdjCode",
         siType = 96,
         lPrec = 6,
         lBegPos = 46,
         lEndPos = 53,
         lMaxLen = 7
      }
   };

            CARADJ_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // A composite key: lKeyLen 36 is each key column's lMaxLen plus 2, added up as (7+2) +
         // (7+2) + (16+2). Changing the size of any of the first three columns must change this
         // value too.
         szTableName = "CARADJ",
         siIdxId = 1,
         szName = "CARADJ_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 3,
         lKeyLen = 36,
         siColIdxId = new short[] {1, 2, 3}
      }
   };

            CARADJ_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CARADJ",
      siNumCol = 5,
      lRecSize = 55,
      lBufSize = 70,
      pColumn = CARADJ_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = CARADJ_idx
   };
        }
    }
}
