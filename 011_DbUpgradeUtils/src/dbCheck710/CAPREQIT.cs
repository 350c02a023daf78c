/*
 * Lays out the CAPREQIT table as six fixed-width columns and three indexes, one of them primary,
 * then joins them in a header that GetTableDefn returns. The two lists must be built before the
 * header, because the header's initializer reads them.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAPREQIT
    {
        public List<stHdrOO4Ocol> CAPREQIT_col { get; set; }
        public List<stHdrOO4Oindex> CAPREQIT_idx { get; set; }
        public stHdrOO4Otbl CAPREQIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPREQIT_tab;
        }

        public CAPREQIT()
        {
            CAPREQIT_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // All six columns are siType 2 with lMaxLen 8, so they fall every 10 bytes: 0, 10, 20 and
         // so on up to 50, with the last one ending at 58.
         siColId = 1,
         szName = "CApReqIt",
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
         szName = "Type",
         siType = 2,
         lPrec = 5,
         lBegPos = 20,
         lEndPos = 28,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 4,
         szName = "Id",
         siType = 2,
         lPrec = 10,
         lBegPos = 30,
         lEndPos = 38,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 5,
         szName = "Status",
         siType = 2,
         lPrec = 5,
         lBegPos = 40,
         lEndPos = 48,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 6,
         szName = "UpdateAudit",
         siType = 2,
         lPrec = 10,
         lBegPos = 50,
         lEndPos = 58,
         lMaxLen = 8
      }
   };

            CAPREQIT_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // siColIdxId holds one-based siColId values. lKeyLen counts 10 per key column (8 bytes
         // plus 2), so the two-column TYPEID index over Type and Id gets 20.
         szTableName = "CAPREQIT",
         siIdxId = 1,
         szName = "CAPREQIT_CAPREQ",
         siPrimary = 0,
         siUnique = 0,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {2}
      },
      new stHdrOO4Oindex()  {
         szTableName = "CAPREQIT",
         siIdxId = 2,
         szName = "CAPREQIT_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {1}
      },
      new stHdrOO4Oindex()  {
         szTableName = "CAPREQIT",
         siIdxId = 3,
         szName = "CAPREQIT_TYPEID",
         siPrimary = 0,
         siUnique = 0,
         siFldsInKey = 2,
         lKeyLen = 20,
         siColIdxId = new short[] {3, 4}
      }
   };

            // siPrimaryIdx 1 selects the second entry of CAPREQIT_idx, the one with siPrimary 1.
            // lRecSize 60 is the last lEndPos 58 plus 2.
            CAPREQIT_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CAPREQIT",
      siNumCol = 6,
      lRecSize = 60,
      lBufSize = 90,
      pColumn = CAPREQIT_col,
      siNumIdx = 3,
      siPrimaryIdx = 1,
      pIndex = CAPREQIT_idx
   };
        }
    }
}
