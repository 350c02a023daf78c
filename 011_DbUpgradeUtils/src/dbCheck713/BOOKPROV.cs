/*
 * Defines the BOOKPROV table layout: three columns, one two-column primary index, and a table
 * record returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class BOOKPROV
    {
        public List<stHdrOO4Ocol> BOOKPROV_col { get; set; }
        public List<stHdrOO4Oindex> BOOKPROV_idx { get; set; }
        public stHdrOO4Otbl BOOKPROV_tab { get; set; }

        /// <summary>
        ///  Gets the table definition
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKPROV_tab;
        }

        public BOOKPROV()
        {
            // Provider has siType 96 and lPrec 10, so it takes 11 bytes plus 2. This moves Order
            // to offset 23, where it would be 20 if every column were 8 bytes.
            BOOKPROV_col = new List<stHdrOO4Ocol> {
                // siColId		szName		siType		lPrec	lBegPos		lEndPos		lMaxLen
                new stHdrOO4Ocol { siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
            };

            BOOKPROV_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 23 adds up the key columns' slots: BookDetail's 8 + 2 and Provider's 11 + 2.
            BOOKPROV_idx.Add(new stHdrOO4Oindex { szTableName = "BOOKPROV", siIdxId = 1, szName = "BOOKPROV_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2, } });

            // lRecSize 33 is Order's lEndPos, 31, plus 2, and siPrimaryIdx 0 is the first and only
            // index entry.
            BOOKPROV_tab = new stHdrOO4Otbl { szTableName = "BOOKPROV", siNumCol = 3, lRecSize = 33, lBufSize = 42, pColumn = BOOKPROV_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BOOKPROV_idx };
        }
    }
}
