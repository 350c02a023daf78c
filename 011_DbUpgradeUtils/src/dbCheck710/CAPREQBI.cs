/*
 * Defines the CAPREQBI table: eleven columns, a non-unique index on the CApReq column and a unique
 * primary index on CApReqBi, wrapped in a header built from both lists. Everything is fixed at
 * construction, and GetTableDefn only returns the stored header. The CApReq column here has the
 * same siType, lPrec and key length 10 as the CAPREQ table's primary key column.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAPREQBI
    {
        public List<stHdrOO4Ocol> CAPREQBI_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQBI_idx { get; set; }
        public stHdrOO4Otbl CAPREQBI_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQBI_tab;
        }

        public CAPREQBI()
        {
            CAPREQBI_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // Each field begins two bytes after the previous lEndPos. siType 96 fields take lPrec + 1
         // bytes, so Location (6) takes 7, BillingId (10) takes 11 and Discipline (15) takes 16,
         // ending at 118.
         siColId = 1,
         szName = "CApReqBi",
         siType = 2,
         lPrec = 10,
         lBegPos = 0,
         lEndPos = 8,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 2,
         szName = "CApReq",
         siType = 2,
         lPrec = 10,
         lBegPos = 10,
         lEndPos = 18,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 3,
         szName = "Clinic",
         siType = 2,
         lPrec = 10,
         lBegPos = 20,
         lEndPos = 28,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "Practice",
         siType = 2,
         lPrec = 5,
         lBegPos = 30,
         lEndPos = 38,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "Location",
         siType = 96,
         lPrec = 6,
         lBegPos = 40,
         lEndPos = 47,
         lMaxLen = 7
      },
      new stHdrOO4Ocol()  {
         siColId = 6,
         szName = "BillingId",
         siType = 96,
         lPrec = 10,
         lBegPos = 49,
         lEndPos = 60,
         lMaxLen = 11
      },
      new stHdrOO4Ocol()  {
         siColId = 7,
         szName = "IsMedical",
         siType = 2,
         lPrec = 5,
         lBegPos = 62,
         lEndPos = 70,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 8,
         szName = "PolicyId1",
         siType = 2,
         lPrec = 10,
         lBegPos = 72,
         lEndPos = 80,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 9,
         szName = "PolicyId2",
         siType = 2,
         lPrec = 10,
         lBegPos = 82,
         lEndPos = 90,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 10,
         szName = "PolicyId3",
         siType = 2,
         lPrec = 10,
         lBegPos = 92,
         lEndPos = 100,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 11,
         szName = "Discipline",
         siType = 96,
         lPrec = 15,
         lBegPos = 102,
         lEndPos = 118,
         lMaxLen = 16
      }
   };

            CAPREQBI_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // Listed first but not primary: siColIdxId {2} keys on CApReq, and lKeyLen 10 is its
         // 8-byte length plus 2.
         szTableName = "CAPREQBI",
         siIdxId = 1,
         szName = "CAPREQBI_CAPREQ",
         siPrimary = 0,
         siUnique = 0,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {2}
      },
      new stHdrOO4Oindex()  {
         szTableName = "CAPREQBI",
         siIdxId = 2,
         szName = "CAPREQBI_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {1}
      }
   };

            // siPrimaryIdx 1 points at the second index entry, CAPREQBI_PRIMARY, by its zero-based
            // list position. lRecSize 120 is Discipline's lEndPos 118 plus 2.
            CAPREQBI_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CAPREQBI",
      siNumCol = 11,
      lRecSize = 120,
      lBufSize = 166,
      pColumn = CAPREQBI_col,
      siNumIdx = 2,
      siPrimaryIdx = 1,
      pIndex = CAPREQBI_idx
   };
        }
    }
}
