/*
 * Describes the HOLDTIME table layout: six columns, a unique primary index on the HoldTime column,
 * and the table record that GetTableDefn returns. The constructor builds them in that order so the
 * record can point at both lists.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class HOLDTIME
    {
        public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
        public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
        public stHdrOO4Otbl HOLDTIME_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() => HOLDTIME_tab;

        public HOLDTIME()
        {
            // Description and DisplayDesc are VARCHAR with lPrec 30, so each takes 31 bytes.
            // Description starts at 10, two bytes after HoldTime ends at 8, and ends at 41. The
            // last column, ReleaseTime, ends at 104.
            HOLDTIME_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "HoldTime", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = (short)DataType.SQL_VARCHAR, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "DisplayDesc", siType = (short)DataType.SQL_VARCHAR, lPrec = 30, lBegPos = 43, lEndPos = 74, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 4, szName = "Color", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 76, lEndPos = 84, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "ReleaseDays", siType = (short)DataType.SQL_DOUBLE, lPrec = 5, lBegPos = 86, lEndPos = 94, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "ReleaseTime", siType = (short)DataType.SQL_DOUBLE, lPrec = 10, lBegPos = 96, lEndPos = 104, lMaxLen = 8 }
            };

            HOLDTIME_idx = new List<stHdrOO4Oindex>();
            // Primary unique key on siColId 1, HoldTime, an 8-byte double, so lKeyLen is one
            // 10-byte slot.
            HOLDTIME_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "HOLDTIME",
                siIdxId = 1,
                szName = "HOLDTIME_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // lRecSize 106 is ReleaseTime's end at 104 plus the two-byte gap. siNumCol 6 and
            // siNumIdx 1 restate the list counts as literals and must be updated by hand if
            // columns or indexes change.
            HOLDTIME_tab = new stHdrOO4Otbl
            {
                szTableName = "HOLDTIME",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = HOLDTIME_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = HOLDTIME_idx
            };
        }
    }
}
