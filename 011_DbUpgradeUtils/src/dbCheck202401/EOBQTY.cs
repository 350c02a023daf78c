/*
 * Builds the definition of a five-column table whose rows carry two further numeric ids, EOBClaim
 * and EOBClmIt, beside their own key. The constructor fills the columns, then the index, then the
 * table descriptor, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class EOBQTY
    {
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }

        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }

        public stHdrOO4Otbl EOBQTY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }

        public EOBQTY()
        {
            // Quantity has lPrec 0 yet still takes 8 bytes like the other siType 2 columns;
            // Qualifier, type 96 with lPrec 2, takes 3.
            EOBQTY_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "EOBQty", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
                new stHdrOO4Ocol { siColId = 5, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 }
            };

            // Only EOBQty is indexed, with lKeyLen 8 + 2 = 10; the two id columns get no index
            // here.
            EOBQTY_idx = new List<stHdrOO4Oindex>
            {
                {
                    new stHdrOO4Oindex { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
                }
            };

            // lRecSize 45 is Quantity's lEndPos 43 plus 2.
            EOBQTY_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBQTY",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBQTY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBQTY_idx
            };
        }
    }
}
