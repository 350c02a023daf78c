/*
 * Builds the MTESTLAB table definition in one constructor: nine columns laid end to end, a single
 * primary index on the first column, and a table record, returned by GetTableDefn, that ties them
 * together. The counts in the record are written out rather than taken from the lists. Adding a
 * column or an index therefore means also updating siNumCol, siNumIdx, lRecSize and the key
 * lengths by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MTESTLAB
    {
        public List<stHdrOO4Ocol> MTESTLAB_col { get; set; }
        public List<stHdrOO4Oindex> MTESTLAB_idx { get; set; }
        public stHdrOO4Otbl MTESTLAB_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTLAB_tab;
        }

        public MTESTLAB()
        {
            // For siType 1 columns, lMaxLen is lPrec plus 1. Name, with lPrec 255, takes 256 bytes
            // from 10 to 266, and Address1 starts two bytes later at 268.
            MTESTLAB_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 1, lPrec = 30, lBegPos = 268, lEndPos = 299, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 1, lPrec = 30, lBegPos = 301, lEndPos = 332, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 1, lPrec = 24, lBegPos = 334, lEndPos = 359, lMaxLen = 25 },
                new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 1, lPrec = 6, lBegPos = 361, lEndPos = 368, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 1, lPrec = 15, lBegPos = 370, lEndPos = 386, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 8, szName = "Country", siType = 1, lPrec = 30, lBegPos = 388, lEndPos = 419, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 9, szName = "AddressOther", siType = 1, lPrec = 30, lBegPos = 421, lEndPos = 452, lMaxLen = 31 }
            };

            MTESTLAB_idx = new List<stHdrOO4Oindex>();
            // One key column with lMaxLen 8 gives lKeyLen 8 + 2 = 10.
            MTESTLAB_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTLAB", siIdxId = 1, szName = "MTESTLAB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Assigning a new MTESTLAB_col or MTESTLAB_idx later leaves this record holding the
            // lists it got here. lRecSize is 452 + 2 = 454.
            MTESTLAB_tab = new stHdrOO4Otbl { szTableName = "MTESTLAB", siNumCol = 9, lRecSize = 454, lBufSize = 474, pColumn = MTESTLAB_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MTESTLAB_idx };
        }

    }
}
