/*
 * Describes the TXCUST table: nine column slots, one unique primary index on the first two
 * columns, and a header that refers to both lists. The constructor builds them in that order, and
 * GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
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

            // Heading (siType 96, lPrec 12) takes 13 bytes from 30 to 43. Question and Response
            // (siType 1) take lPrec + 1, 21 and 31 bytes. The siType 2 columns take 8 bytes each.
            TXCUST_col = new()

            {
                new() { siColId = 1, szName = "Treatme2",      siType = 2,  lPrec = 10,   lBegPos =  0,   lEndPos =  8,   lMaxLen =   8   },
                new() { siColId = 2, szName = "TxQuest",       siType = 2,  lPrec = 10,   lBegPos = 10,   lEndPos = 18,   lMaxLen =   8   },
                new() { siColId = 3, szName = "Item",          siType = 2,  lPrec =  5,   lBegPos = 20,   lEndPos = 28,   lMaxLen =   8   },
                new() { siColId = 4, szName = "Heading",       siType = 96, lPrec = 12,   lBegPos = 30,   lEndPos = 43,   lMaxLen =  13   },
                new() { siColId = 5, szName = "Question",      siType = 1,  lPrec = 20,   lBegPos = 45,   lEndPos = 66,   lMaxLen =  21   },
                new() { siColId = 6, szName = "ResponseType",  siType = 2,  lPrec =  5,   lBegPos = 68,   lEndPos = 76,   lMaxLen =   8   },
                new() { siColId = 7, szName = "RespCode",      siType = 2,  lPrec =  5,   lBegPos = 78,   lEndPos = 86,   lMaxLen =   8   },
                new() { siColId = 8, szName = "Response",      siType = 1,  lPrec = 30,   lBegPos = 88,   lEndPos =119,   lMaxLen =  31   },
                new() { siColId = 9, szName = "Deleted",       siType = 2,  lPrec = 5,    lBegPos =121,   lEndPos =129,   lMaxLen =   8   }
            };

            var X = new List<stHdrOO4Oindex>();
            // Composite primary key on Treatme2 and TxQuest, two 10-byte key parts giving lKeyLen
            // 20.
            X.Add(new stHdrOO4Oindex() { szTableName = "TXCUST", siIdxId = 1, szName = "TXCUST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });
            TXCUST_idx = X;

            // lRecSize 131 is Deleted's lEndPos 129 plus 2. siPrimaryIdx 0 is the only index.
            TXCUST_tab = new stHdrOO4Otbl()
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
