/*
 * Holds a fixed layout for the TXQUEST table: ten column entries with byte offsets, one unique
 * primary index on the first column, and a table entry that points to both and is returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class TXQUEST
    {
        public List<stHdrOO4Ocol> TXQUEST_col { get; set; }
        public List<stHdrOO4Oindex> TXQUEST_idx { get; set; }
        public stHdrOO4Otbl TXQUEST_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXQUEST_tab;
        }

        public TXQUEST()
        {
            // The 8-byte numeric columns sit 10 apart. Heading (lPrec 12) is 13 wide and runs
            // 30..43, so Question starts at 45. Question's lPrec of 20 gives lMaxLen 21 and a span
            // of 45..66, so ResponseType starts at 68.
            TXQUEST_col = new List<stHdrOO4Ocol> { 
                 new stHdrOO4Ocol{ siColId = 1, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43, lMaxLen = 13 },
                 new stHdrOO4Ocol{ siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66, lMaxLen = 21 },
                 new stHdrOO4Ocol{ siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 7, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 8, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 9, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
                 new stHdrOO4Ocol{ siColId = 10, szName = "Width", siType = 2, lPrec = 5, lBegPos = 108, lEndPos = 116, lMaxLen = 8 }
            };

            // A single key column gives lKeyLen 10. siColIdxId 1 refers to TxQuest by its siColId.
            TXQUEST_idx = new List<stHdrOO4Oindex>()
            {
                                    new stHdrOO4Oindex{
                    szTableName = "TXQUEST",
                                siIdxId = 1,
                                                szName = "TXQUEST_PRIMARY",
                                siPrimary = 1,
                                siUnique = 1,
                                siFldsInKey = 1,
                                lKeyLen = 10,
                    siColIdxId = new short[] { 1 } 
                }
                            };

          // lRecSize 118 is Width's end (116) plus 2. siNumCol 10 and siNumIdx 1 match the list
          // counts. The entry is built after both lists because it reads them.
          TXQUEST_tab = new stHdrOO4Otbl
          {
              szTableName = "TXQUEST",
              siNumCol = 10,
              lRecSize = 118,
              lBufSize = 162,
              pColumn = TXQUEST_col,
              siNumIdx = 1,
              siPrimaryIdx = 0,
              pIndex = TXQUEST_idx,
          };
        }
    }
}
