/*
 * Describes a nine-column table with two indexes as in-code data. The constructor builds the
 * columns, then the indexes, which point at columns by siColId. Last, it builds a table record
 * that holds both lists and their counts, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class LABHIS
    {
        public List<stHdrOO4Ocol> LABHIS_col { get; set; }
        public List<stHdrOO4Oindex> LABHIS_idx { get; set; }
        public stHdrOO4Otbl LABHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABHIS_tab;
        }

        public LABHIS()
        {
            // Each column starts 2 past the previous lEndPos; for example, Provider ends at 21, so
            // LabOrder starts at 23. lMaxLen equals lEndPos minus lBegPos: it is 8 for types 2 and
            // 12, and lPrec plus 1 for type 96 (Provider's 10 gives 11).
            LABHIS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "LabHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "LabOrder", siType = 2, lPrec = 10, lBegPos = 23, lEndPos = 31, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Item", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "IsIn", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "DateIn", siType = 12, lPrec = 1, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "TimeIn", siType = 2, lPrec = 10, lBegPos = 83, lEndPos = 91, lMaxLen = 8 }
            };
            // siColIdxId lists siColId values, so LABHIS_LABORDER keys on LabOrder (3) and then
            // Item (4). siFldsInKey matches the array length, and lKeyLen is 10 per key column, so
            // two columns give 20.
            LABHIS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "LABHIS", siIdxId = 1, szName = "LABHIS_LABORDER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 3, 4 } },
                new stHdrOO4Oindex { szTableName = "LABHIS", siIdxId = 2, szName = "LABHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };
            // siPrimaryIdx 1 is the zero-based position in pIndex of LABHIS_PRIMARY, the entry
            // with siPrimary 1. lRecSize 93 is TimeIn's lEndPos 91 plus 2. lBufSize is set on its
            // own and is larger than lRecSize.
            LABHIS_tab = new stHdrOO4Otbl
            {
                szTableName = "LABHIS",
                siNumCol = 9,
                lRecSize = 93,
                lBufSize = 138,
                pColumn = LABHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = LABHIS_idx
            };
        }
    }
}
