/*
 * Describes the AXIUM_API_ERR_LOG table as plain data. The constructor builds five column
 * descriptors, one unique primary index on column 1, and a table header that points back at both
 * lists. GetTableDefn hands that header out. Nothing is read from a database; every size and
 * offset is a literal. The columns are laid out back to back, each starting two bytes after the
 * previous one ends, and lRecSize is the last lEndPos plus two (772 + 2 = 774).
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AXIUM_API_ERR_LOG
    {
        public List<stHdrOO4Ocol> AXIUM_API_ERR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> AXIUM_API_ERR_LOG_idx { get; set; }
        public stHdrOO4Otbl AXIUM_API_ERR_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AXIUM_API_ERR_LOG_tab;
        }

        public AXIUM_API_ERR_LOG()
        {
            AXIUM_API_ERR_LOG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "AxiumApiLogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484 }
            };

            // lKeyLen is the key column's lMaxLen plus two: Id has lMaxLen 8, which gives 10.
            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "AXIUM_API_ERR_LOG",
                siIdxId = 1,
                szName = "AXIUM_API_ERR_LOG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            AXIUM_API_ERR_LOG_idx = indexes;

            // The header is built last because it captures the lists already assigned above;
            // building it first would leave pColumn and pIndex null.
            AXIUM_API_ERR_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "AXIUM_API_ERR_LOG",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 790,
                pColumn = AXIUM_API_ERR_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AXIUM_API_ERR_LOG_idx
            };
        }
    }
}
