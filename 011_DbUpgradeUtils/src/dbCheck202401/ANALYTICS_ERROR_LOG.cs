/*
 * Builds the in-memory ANALYTICS_ERROR_LOG definition: seven columns, a single primary index on
 * Id, and the header that ties them together. All of it is created inside the constructor, so
 * GetTableDefn returns it ready to use.
 */
using System.Data.SqlTypes;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ANALYTICS_ERROR_LOG
    {
        public List<stHdrOO4Ocol> ANALYTICS_ERROR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> ANALYTICS_ERROR_LOG_idx { get; set; }
        public stHdrOO4Otbl ANALYTICS_ERROR_LOG_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ANALYTICS_ERROR_LOG_tab; }
        public ANALYTICS_ERROR_LOG()
        {
            // The two type 112 columns take 484 bytes each although their lPrec is 1, so their
            // length does not follow the lPrec + 1 rule of the type 1 Source column (255 → 256).
            // Positions still chain with 2-byte gaps: Source ends at 296, ERROR runs 298 to 782,
            // and PARAMETERS runs 784 to 1268.
            ANALYTICS_ERROR_LOG_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Source", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 6, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 298, lEndPos = 782, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 7, szName = "PARAMETERS", siType = 112, lPrec = 1, lBegPos = 784, lEndPos = 1268, lMaxLen = 484 },
            };
            List<stHdrOO4Oindex> tmpIndexList = new List<stHdrOO4Oindex>();
            // The only index is a unique, primary key on siColId 1, Id, with one 10-byte key
            // column.
            tmpIndexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ANALYTICS_ERROR_LOG",
                siIdxId = 1,
                szName = "ANALYTICS_ERROR_LOG_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            ANALYTICS_ERROR_LOG_idx = tmpIndexList;

            // lRecSize 1270 is 1268 plus two, and most of it is taken by the two 484-byte columns.
            ANALYTICS_ERROR_LOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ANALYTICS_ERROR_LOG",
                siNumCol = 7,
                lRecSize = 1270,
                lBufSize = 1294,
                pColumn = ANALYTICS_ERROR_LOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ANALYTICS_ERROR_LOG_idx
            };
        }
    }
}
