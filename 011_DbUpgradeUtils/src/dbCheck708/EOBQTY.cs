/*
 * Describes the EOBQTY table layout as five columns, one primary index and a header returned by
 * GetTableDefn, built in the constructor after the column list is initialized.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class EOBQTY
    {
        /// <summary>
        /// Qualifier is a 3-byte slot from 30 to 33, so Quantity starts at 35.
        /// </summary>
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "EOBQty", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "EOBClaim", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "EOBClmIt", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Qualifier", siType = 96, lPrec = 2, lBegPos = 30, lEndPos = 33, lMaxLen = 3 },
            new stHdrOO4Ocol { siColId = 5, szName = "Quantity", siType = 2, lPrec = 0, lBegPos = 35, lEndPos = 43, lMaxLen = 8 },
        };

        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; } = new List<stHdrOO4Oindex>();

        public stHdrOO4Otbl EOBQTY_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }

        public EOBQTY()
        {
            // The key lists column 1, and lKeyLen 10 is that column's 8-byte slot plus the 2-byte
            // gap.
            EOBQTY_idx.Add(new stHdrOO4Oindex { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // lRecSize 45 equals Quantity's lEndPos of 43 plus 2. siNumCol and siNumIdx must match
            // the five columns and one index.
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
