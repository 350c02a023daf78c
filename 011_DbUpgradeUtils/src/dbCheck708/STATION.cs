/*
 * Builds the STATION table definition: nine column descriptors, one primary index on the first
 * column, and a header tying them together, exposed through GetTableDefn. Two wide siType 1
 * columns sit among 8-byte ones, so offsets are not a fixed multiple. Each column still starts two
 * bytes after the previous lEndPos, and lRecSize is 330 + 2 = 332. The header is assembled last so
 * it can take the finished lists from the properties.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STATION
    {
        /// <summary>
        /// Column descriptors with siColId 1 to 9 in order. STATION_PRIMARY refers to id 1.
        /// </summary>
        public List<stHdrOO4Ocol> STATION_col { get; set; }
        public List<stHdrOO4Oindex> STATION_idx { get; set; }
        public stHdrOO4Otbl STATION_tab { get; set; }

        /// <summary>
        /// Returns STATION_tab as the constructor set it, without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STATION_tab;
        }

        public STATION()
        {
            this.STATION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Terminal and EnvVariable have lPrec 128 and lMaxLen 129, one more than
                    // lPrec, so each spans 129 bytes. Terminal runs from 20 to 149, and
                    // EnvVariable starts at 149 + 2 = 151. The siType 2 and siType 12 columns each
                    // span 8 bytes, so changing either wide column shifts every later offset.
                    siColId = 1,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "RegDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Terminal",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 20,
                    lEndPos = 149,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "EnvVariable",
                    siType = 1,
                    lPrec = 128,
                    lBegPos = 151,
                    lEndPos = 280,
                    lMaxLen = 129
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "LastLogDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 282,
                    lEndPos = 290,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 292,
                    lEndPos = 300,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Version",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 302,
                    lEndPos = 310,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 312,
                    lEndPos = 320,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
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
            this.STATION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // A single-column primary index. lKeyLen 10 is StationId's lMaxLen 8 plus 2,
                    // the same stride its slot uses in the record.
                    szTableName = "STATION",
                    siIdxId = 1,
                    szName = "STATION_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // siNumCol 9 and siNumIdx 1 match the list counts. siPrimaryIdx 0 is the zero-based
            // position of the primary index in pIndex. lBufSize 370 is given directly here, and,
            // as in the other table definitions, it is larger than lRecSize.
            this.STATION_tab = new stHdrOO4Otbl
            {
                szTableName = "STATION",
                siNumCol = 9,
                lRecSize = 332,
                lBufSize = 370,
                pColumn = this.STATION_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.STATION_idx
            };
        }

    }
}
