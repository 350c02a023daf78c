/*
 * Describes the CAPFWARN table as nine column entries, three index entries and a header that ties
 * them together. All of it is built once in the constructor, and GetTableDefn hands the header out
 * unchanged. Column offsets are packed with a two-byte gap after each field, and the key lengths
 * and record size follow from those offsets. Resizing one column therefore shifts every later
 * offset and lRecSize.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAPFWARN
    {
        public List<stHdrOO4Ocol> CAPFWARN_col { get; set; }
        public List<stHdrOO4Oindex> CAPFWARN_idx { get; set; }
        public stHdrOO4Otbl CAPFWARN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAPFWARN_tab;
        }

        public CAPFWARN()
        {
            CAPFWARN_col = new List<stHdrOO4Ocol>
   {
      new stHdrOO4Ocol()  {
         // WarnMessage is the only siType 1 column: lPrec 255 gives lMaxLen 256, running from 60
         // to 316, so CreateAudit starts at 318. The other columns use 8 bytes each with the usual
         // two-byte gap.
         siColId = 1,
         szName = "CApFWarn",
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
         szName = "Treatment",
         siType = 2,
         lPrec = 5,
         lBegPos = 40,
         lEndPos = 48,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 6,
         szName = "WarnId",
         siType = 2,
         lPrec = 5,
         lBegPos = 50,
         lEndPos = 58,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 7,
         szName = "WarnMessage",
         siType = 1,
         lPrec = 255,
         lBegPos = 60,
         lEndPos = 316,
         lMaxLen = 256
      },
      new stHdrOO4Ocol()  {
         siColId = 8,
         szName = "CreateAudit",
         siType = 2,
         lPrec = 10,
         lBegPos = 318,
         lEndPos = 326,
         lMaxLen = 8
      },
      new stHdrOO4Ocol()  {
         siColId = 9,
         szName = "State",
         siType = 2,
         lPrec = 5,
         lBegPos = 328,
         lEndPos = 336,
         lMaxLen = 8
      }
   };

            CAPFWARN_idx = new List<stHdrOO4Oindex>
   {
      new stHdrOO4Oindex()  {
         // siColIdxId lists one-based siColId values, not list positions. lKeyLen adds 2 to each
         // key column's lMaxLen, so one-column keys are 8 + 2 = 10, and TYPEID over Type, Id and
         // Treatment is 3 × 10 = 30.
         szTableName = "CAPFWARN",
         siIdxId = 1,
         szName = "CAPFWARN_CAPREQ",
         siPrimary = 0,
         siUnique = 0,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {2}
      },
      new stHdrOO4Oindex()  {
         szTableName = "CAPFWARN",
         siIdxId = 2,
         szName = "CAPFWARN_PRIMARY",
         siPrimary = 1,
         siUnique = 1,
         siFldsInKey = 1,
         lKeyLen = 10,
         siColIdxId = new short[] {1}
      },
      new stHdrOO4Oindex()  {
         szTableName = "CAPFWARN",
         siIdxId = 3,
         szName = "CAPFWARN_TYPEID",
         siPrimary = 0,
         siUnique = 0,
         siFldsInKey = 3,
         lKeyLen = 30,
         siColIdxId = new short[] {3, 4, 5}
      }
   };

            // siPrimaryIdx is the zero-based position of CAPFWARN_PRIMARY in CAPFWARN_idx, which
            // is the second entry and so 1, not its siIdxId of 2. lRecSize 338 is the final
            // lEndPos 336 plus 2.
            CAPFWARN_tab =
   new stHdrOO4Otbl()
   {
      szTableName = "CAPFWARN",
      siNumCol = 9,
      lRecSize = 338,
      lBufSize = 378,
      pColumn = CAPFWARN_col,
      siNumIdx = 3,
      siPrimaryIdx = 1,
      pIndex = CAPFWARN_idx
   };
        }
    }
}
