/*
 * Builds, in its constructor, an in-memory description of the CANCEL table: seven column entries,
 * one index entry and a table header that points at both lists. GetTableDefn computes nothing at
 * call time and just returns the stored header, so the definition is only as right as the literals
 * below.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CANCEL
    {
        public List<stHdrOO4Ocol> CANCEL_col { get; set; }
        public List<stHdrOO4Oindex> CANCEL_idx { get; set; }
        public stHdrOO4Otbl CANCEL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }
        public CANCEL()
        {
            CANCEL_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // Each column occupies lMaxLen bytes from lBegPos to lEndPos, and the next column starts
         // two bytes later: Cancel spans 0 to 7, so Description starts at 9. siType 96 columns
         // take lPrec + 1 bytes (lPrec 6 gives 7), while siType 2 columns take 8 bytes whatever
         // their lPrec.
         siColId = 1,
         szName = "Cancel",
         siType = 96,
         lPrec = 6,
         lBegPos = 0,
         lEndPos = 7,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 2,
         szName = "Description",
         siType = 96,
         lPrec = 30,
         lBegPos = 9,
         lEndPos = 40,
         lMaxLen = 31
      },
      new stHdrOO4Ocol()  {
         siColId = 3,
         szName = "Excused",
         siType = 2,
         lPrec = 5,
         lBegPos = 42,
         lEndPos = 50,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "Type",
         siType = 2,
         lPrec = 5,
         lBegPos = 52,
         lEndPos = 60,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "Default",
         siType = 2,
         lPrec = 5,
         lBegPos = 62,
         lEndPos = 70,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 6,
         szName = "ChargeCode",
         siType = 96,
         lPrec = 6,
         lBegPos = 72,
         lEndPos = 79,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 7,
         szName = "Inactive",
         siType = 2,
         lPrec = 5,
         lBegPos = 81,
         lEndPos = 89,
         lMaxLen = 8
      }
   };
            CANCEL_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         szTableName = "CANCEL",
         siIdxId = 1,
         szName = "CANCEL_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 9,
         siColIdxId = new short[] {1}
      }
   };

            // Must stay after both lists, because this initializer reads CANCEL_col and CANCEL_idx
            // and would otherwise store null. lRecSize 91 is the last column's lEndPos 89 plus 2.
            CANCEL_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CANCEL",
      siNumCol = 7,
      lRecSize = 91,
      lBufSize = 114,
      pColumn = CANCEL_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = CANCEL_idx
   };
        }
    }
}
