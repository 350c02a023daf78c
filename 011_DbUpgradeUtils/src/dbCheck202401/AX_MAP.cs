/*
 * Holds the AX_MAP table definition: six columns, two three-column indexes over the same columns
 * in opposite order, and the header that GetTableDefn returns. Both indexes are marked neither
 * unique nor primary. The lists are filled before the header, which keeps references to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AX_MAP
    {
        public List<stHdrOO4Ocol> AX_MAP_col { get; set; }
        public List<stHdrOO4Oindex> AX_MAP_idx { get; set; }
        public stHdrOO4Otbl AX_MAP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_MAP_tab;
        }

        public AX_MAP()
        {
            // TargetCode starts at 116 because SourceCode ends at 114 and every column is followed
            // by a two-byte gap.
            AX_MAP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "TableName", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "SourceId", siType = 2, lPrec = 10, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "TargetId", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "SourceCode", siType = 1, lPrec = 50, lBegPos = 63, lEndPos = 114, lMaxLen = 51 },
                new stHdrOO4Ocol { siColId = 6, szName = "TargetCode", siType = 1, lPrec = 50, lBegPos = 116, lEndPos = 167, lMaxLen = 51 }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // Key order is Audit, TableName, SourceId, so lKeyLen 53 is (8 + 2) + (31 + 2) + (8 +
            // 2).
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_MAP",
                siIdxId = 1,
                szName = "AX_MAP_AUDITTABLESOURCEID",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 53,
                siColIdxId = new short[] { 1, 2, 3 }
            });
            // This index uses the same three columns as the first, listed as SourceId, TableName,
            // Audit. lKeyLen stays 53 while the key order differs.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_MAP",
                siIdxId = 2,
                szName = "AX_MAP_SOURCEIDTABLEAUDIT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 3,
                lKeyLen = 53,
                siColIdxId = new short[] { 3, 2, 1 }
            });

            AX_MAP_idx = indexes;

            // siNumIdx 2 must match the two entries added above. lRecSize 169 is TargetCode's
            // lEndPos 167 plus two.
            AX_MAP_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_MAP",
                siNumCol = 6,
                lRecSize = 169,
                lBufSize = 186,
                pColumn = AX_MAP_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = AX_MAP_idx
            };
        }
    }
}
