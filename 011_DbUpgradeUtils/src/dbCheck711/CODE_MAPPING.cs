/*
 * Builds a fixed, in-memory description of the CODE_MAPPING table, held in three properties. The
 * constructor fills in six column entries with their byte offsets and lengths inside a record, one
 * two-column primary index, and a table header that refers to both lists and carries the record
 * size. GetTableDefn only returns that header, so callers need nothing beyond constructing the
 * object.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CODE_MAPPING
    {
        public List<stHdrOO4Ocol> CODE_MAPPING_col { get; set; }
        public List<stHdrOO4Oindex> CODE_MAPPING_idx { get; set; }
        public stHdrOO4Otbl CODE_MAPPING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CODE_MAPPING_tab;
        }

        public CODE_MAPPING()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos = lBegPos +
            // lMaxLen: ExternalCode starts at 20 (18 + 2) and ends at 276 (20 + 256). For the
            // siType 1 and 96 columns, lMaxLen is lPrec + 1 (255 gives 256, 6 gives 7).
            CODE_MAPPING_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "RecordType", siType = 2, lPrec = 5L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "DataType", siType = 2, lPrec = 5L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "ExternalCode", siType = 1, lPrec = 255L, lBegPos = 20L, lEndPos = 276L, lMaxLen = 256L },
                new stHdrOO4Ocol{ siColId = 4, szName = "MapNumber", siType = 2, lPrec = 5L, lBegPos = 278L, lEndPos = 286L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 5, szName = "MapCode", siType = 96, lPrec = 6L, lBegPos = 288L, lEndPos = 295L, lMaxLen = 7L },
                new stHdrOO4Ocol{ siColId = 6, szName = "MapOther", siType = 1, lPrec = 255L, lBegPos = 297L, lEndPos = 553L, lMaxLen = 256L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, here RecordType and ExternalCode, and lKeyLen adds
            // two bytes per key column: (8 + 2) + (256 + 2) = 268.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "CODE_MAPPING", siIdxId = 1, szName = "CODE_MAPPING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268L, siColIdxId = new short[] { 1, 3 } });
            CODE_MAPPING_idx = tempIdx;

            // lRecSize 555 is the last lEndPos (553) plus 2. siNumCol and siNumIdx equal the list
            // counts, and siPrimaryIdx 0 is the list position of the entry with siPrimary = 1.
            CODE_MAPPING_tab = new stHdrOO4Otbl
            {
                szTableName = "CODE_MAPPING",
                siNumCol = 6,
                lRecSize = 555L,
                lBufSize = 570L,
                pColumn = CODE_MAPPING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CODE_MAPPING_idx
            };
        }
    }
}
