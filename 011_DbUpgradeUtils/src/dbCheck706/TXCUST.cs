/*
 * Describes a table named TXCUST: the constructor lays out nine column records back to back, adds
 * one primary index and wraps both lists in a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class TXCUST
    {
        public List<stHdrOO4Ocol> TXCUST_col { get; set; }
        public List<stHdrOO4Oindex> TXCUST_idx { get; set; }
        public stHdrOO4Otbl TXCUST_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return TXCUST_tab;
        }

        public TXCUST()
        {
            // siType 96 and siType 1 columns take lPrec plus one byte (Heading: 12 gives 13;
            // Response: 30 gives 31), siType 2 columns take 8, and each next slot begins two bytes
            // past the previous end.
            TXCUST_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol { siColId = 1, szName = "Treatme2", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 2, szName = "TxQuest", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 4, szName = "Heading", siType = 96, lPrec = 12, lBegPos = 30, lEndPos = 43, lMaxLen = 13 },
                 new stHdrOO4Ocol { siColId = 5, szName = "Question", siType = 1, lPrec = 20, lBegPos = 45, lEndPos = 66, lMaxLen = 21 },
                 new stHdrOO4Ocol { siColId = 6, szName = "ResponseType", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 7, szName = "RespCode", siType = 2, lPrec = 5, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                 new stHdrOO4Ocol { siColId = 8, szName = "Response", siType = 1, lPrec = 30, lBegPos = 88, lEndPos = 119, lMaxLen = 31 },
                 new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
            };
            // The single unique primary key spans Treatme2 and TxQuest, two 8-byte columns counted
            // at 8 + 2 each, so lKeyLen is 20.
            TXCUST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "TXCUST", siIdxId = 1, szName = "TXCUST_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 131 is Deleted's lEndPos of 129 plus two; siPrimaryIdx 0 is the list
            // position of the only index.
            TXCUST_tab = new stHdrOO4Otbl
            {
                szTableName = "TXCUST",
                siNumCol = 9,
                lRecSize = 131,
                lBufSize = 162,
                pColumn = TXCUST_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = TXCUST_idx
            };
        }
    }
}
