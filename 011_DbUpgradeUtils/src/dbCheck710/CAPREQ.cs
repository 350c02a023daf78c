/*
 * Holds the layout of the CAPREQ table: ten columns, a single primary index on the first column,
 * and a header combining them. The constructor fills the three properties in order, and
 * GetTableDefn returns the stored header. Because CAPREQ_tab has a public setter, a caller that
 * reassigns it changes what later calls return.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAPREQ
    {
        public List<stHdrOO4Ocol> CAPREQ_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQ_idx { get; set; }
        public stHdrOO4Otbl CAPREQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQ_tab;
        }

        public CAPREQ()
        {
            CAPREQ_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // Offsets run back to back with two bytes between fields. Each siType 2 column uses 8
         // bytes whatever its lPrec, while Producer (siType 96, lPrec 10) uses 11, which pushes
         // EntryAudit to 43.
         siColId = 1,
         szName = "CApReq",
         siType = 2,
         lPrec = 10,
         lBegPos = 0,
         lEndPos = 8,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 2,
         szName = "ReqType",
         siType = 2,
         lPrec = 5,
         lBegPos = 10,
         lEndPos = 18,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 3,
         szName = "User",
         siType = 2,
         lPrec = 10,
         lBegPos = 20,
         lEndPos = 28,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "Producer",
         siType = 96,
         lPrec = 10,
         lBegPos = 30,
         lEndPos = 41,
         lMaxLen = 11
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "EntryAudit",
         siType = 2,
         lPrec = 10,
         lBegPos = 43,
         lEndPos = 51,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 6,
         szName = "Patient",
         siType = 2,
         lPrec = 10,
         lBegPos = 53,
         lEndPos = 61,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 7,
         szName = "Clinic",
         siType = 2,
         lPrec = 10,
         lBegPos = 63,
         lEndPos = 71,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 8,
         szName = "Chair",
         siType = 2,
         lPrec = 10,
         lBegPos = 73,
         lEndPos = 81,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 9,
         szName = "State",
         siType = 2,
         lPrec = 5,
         lBegPos = 83,
         lEndPos = 91,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 10,
         szName = "UpdateAudit",
         siType = 2,
         lPrec = 10,
         lBegPos = 93,
         lEndPos = 101,
         lMaxLen = 8
      }
   };

            CAPREQ_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // The key is column 1 (siColId, one-based), and lKeyLen 10 is its lMaxLen of 8 plus 2.
         szTableName = "CAPREQ",
         siIdxId = 1,
         szName = "CAPREQ_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {1}
      }
   };

            // Follows the lists because it reads them. siNumCol 10 and siNumIdx 1 restate the list
            // counts and must be kept in step by hand. lRecSize 103 is UpdateAudit's lEndPos 101
            // plus 2.
            CAPREQ_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CAPREQ",
      siNumCol = 10,
      lRecSize = 103,
      lBufSize = 154,
      pColumn = CAPREQ_col,
      siNumIdx = 1,
      siPrimaryIdx = 0,
      pIndex = CAPREQ_idx
   };
        }
    }
}
