/*
 * Holds the CAREASON table layout: five columns, a unique primary index on CAReason and a header
 * pointing at both. All of it is built in the constructor and returned as it stands by
 * GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREASON
    {
        public List<stHdrOO4Ocol> CAREASON_col { get; set; }
        public List<stHdrOO4Oindex> CAREASON_idx { get; set; }
        public stHdrOO4Otbl CAREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREASON_tab;
        }

        public CAREASON()
        {
            CAREASON_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // Description is siType 1 with lPrec 200, taking 201 bytes from 9 to 210, so Type starts
         // at 212. The other fields follow the usual two-byte gap.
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
         szName = "Description",
         siType = 1,
         lPrec = 200,
         lBegPos = 9,
         lEndPos = 210,
         lMaxLen = 201
      },
      new stHdrOO4Ocol()  {
         siColId = 3,
         szName = "Type",
         siType = 2,
         lPrec = 5,
         lBegPos = 212,
         lEndPos = 220,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "GroupCode",
         siType = 96,
         lPrec = 6,
         lBegPos = 222,
         lEndPos = 229,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "Inactive",
         siType = 2,
         lPrec = 5,
         lBegPos = 231,
         lEndPos = 239,
         lMaxLen = 8
      }
   };

            CAREASON_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // lKeyLen 9 is CAReason's lMaxLen of 7 plus 2, the same width the CARADJ table gives its
         // CAReason key column.
         szTableName = "CAREASON",
         siIdxId = 1,
         szName = "CAREASON_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 9,
         siColIdxId = new short[] {1}
      }
   };

            // lRecSize 241 is Inactive's lEndPos 239 plus 2. siPrimaryIdx 0 is the only index
            // entry.
            CAREASON_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CAREASON",
      siNumCol = 5,
      lRecSize = 241,
      lBufSize = 250,
      pColumn = CAREASON_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = CAREASON_idx
   };
        }
    }
}
