/*
 * Describes the NOTEOVR table: eight column layouts, a unique primary index on Id, and a
 * non-unique four-column index, all wrapped in a table record. The constructor builds the column
 * list, then the indexes, and then the record referencing both. GetTableDefn returns that record.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using dbCheckShared;

    public class NOTEOVR
    {
        public List<stHdrOO4Ocol> NOTEOVR_col { get; set; }
        public List<stHdrOO4Oindex> NOTEOVR_idx { get; set; }
        public stHdrOO4Otbl NOTEOVR_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return NOTEOVR_tab;
        }

        public NOTEOVR()
        {
            // Every column except Text is 8 bytes wide. Text occupies 50..4051, which places
            // Deleted at 4053 and Audit at 4063.
            NOTEOVR_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 4, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 5, szName = "Order", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                new stHdrOO4Ocol{siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new stHdrOO4Ocol{siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 }
            };

            var idx = new List<stHdrOO4Oindex>();
            // The primary index is added first, which matches siPrimaryIdx 0 in the record below.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NOTEOVR", siIdxId = 1, szName = "NOTEOVR_PRIMARY", siPrimary = 1, siUnique = 1,
                siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
            });
            // The key runs Type, ParentId, Order, Deleted and skips Text. Each key column is 8
            // bytes, so lKeyLen is 4 × (8 + 2) = 40.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "NOTEOVR", siIdxId = 2, szName = "NOTEOVR_TYPEPARENTKEY", siPrimary = 0, siUnique = 0,
                siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] { 3, 4, 5, 7 }
            });

            NOTEOVR_idx = idx;

            // lRecSize 4073 is Audit's lEndPos of 4071 plus two. siNumIdx 2 matches the two Adds
            // above.
            NOTEOVR_tab = new stHdrOO4Otbl
            {
                szTableName = "NOTEOVR",
                siNumCol = 8,
                lRecSize = 4073,
                lBufSize = 4106,
                pColumn = NOTEOVR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = NOTEOVR_idx
            };
        }
    }
}
