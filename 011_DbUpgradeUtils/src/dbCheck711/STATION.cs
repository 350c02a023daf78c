/*
 * Builds a fixed description of the STATION table: nine column entries, one primary index on
 * StationId, and a table header that holds both lists. The constructor fills the column list, then
 * the index list, then the header that refers to both. GetTableDefn returns that header. Two wide
 * type-1 columns dominate the record, so any change to their lPrec moves every later offset and
 * the record size.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STATION
    {
        /// <summary>
        /// Column entries in siColId order. The primary index refers to StationId by its siColId of
        /// 1.
        /// </summary>
        public List<stHdrOO4Ocol> STATION_col { get; set; }
        public List<stHdrOO4Oindex> STATION_idx { get; set; }
        public stHdrOO4Otbl STATION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return STATION_tab;
        }

        public STATION()
        {
            STATION_col = new List<stHdrOO4Ocol>() {
                        new stHdrOO4Ocol()
                        {
                            // Type-2 and type-12 columns take 8 bytes each in a 10-byte slot.
                            // StationId covers 0 to 8, and RegDate, which is type 12, covers 10 to
                            // 18.
                            siColId = 1,
                            szName = "StationId",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 0,
                            lEndPos = 8,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 2,
                            szName = "RegDate",
                            siType = 12,
                            lPrec = 1,
                            lBegPos = 10,
                            lEndPos = 18,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 3,
                            szName = "Terminal",
                            siType = 1,
                            lPrec = 128,
                            lBegPos = 20,
                            lEndPos = 149,
                            lMaxLen = 129
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 4,
                            szName = "EnvVariable",
                            siType = 1,
                            lPrec = 128,
                            lBegPos = 151,
                            lEndPos = 280,
                            lMaxLen = 129
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 5,
                            szName = "LastLogDate",
                            siType = 12,
                            lPrec = 1,
                            lBegPos = 282,
                            lEndPos = 290,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 6,
                            szName = "Deleted",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 292,
                            lEndPos = 300,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 7,
                            szName = "Version",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 302,
                            lEndPos = 310,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 8,
                            szName = "Inactive",
                            siType = 2,
                            lPrec = 5,
                            lBegPos = 312,
                            lEndPos = 320,
                            lMaxLen = 8
                        },
                        new stHdrOO4Ocol()
                        {
                            siColId = 9,
                            szName = "BuildNumber",
                            siType = 2,
                            lPrec = 10,
                            lBegPos = 322,
                            lEndPos = 330,
                            lMaxLen = 8
                        }
            };
            // Single index: StationId only, with key length 8 + 2 = 10.
            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STATION",
                siIdxId = 1,
                szName = "STATION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            }
            );
            STATION_idx = idx;
            // Built after both lists so that pColumn and pIndex are set. lRecSize 332 is
            // BuildNumber's lEndPos (330) plus 2. siNumCol 9 and siNumIdx 1 must match the list
            // counts. siPrimaryIdx 0 points at the only index.
            STATION_tab = new stHdrOO4Otbl()
            {
                szTableName = "STATION",
                siNumCol = 9,
                lRecSize = 332,
                lBufSize = 370,
                pColumn = STATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STATION_idx
            };
        } // Constructer STATION
    } // Class STATION
}
