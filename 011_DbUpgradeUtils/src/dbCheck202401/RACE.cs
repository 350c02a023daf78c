/*
 * Holds the RACE table layout as literals: four columns and a unique primary index on the Race
 * column. The constructor wraps them into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RACE
    {
        /// <summary>
        /// Offsets follow the packing rule of a gap of 2. Race spans 0 to 7, then Description runs
        /// from 9 to 60 with lPrec 50 and lMaxLen 51. USType starts at 62, and Inactive spans 72 to
        /// 80.
        /// </summary>
        public List<stHdrOO4Ocol> RACE_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "Race", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
        };

        public List<stHdrOO4Oindex> RACE_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RACE", siIdxId = 1, szName = "RACE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl RACE_tab { get; set; }

        public RACE()
        {
            // siNumCol 4 and siNumIdx 1 equal the lengths of the two lists. lRecSize 82 is
            // Inactive's lEndPos of 80 plus 2.
            RACE_tab = new stHdrOO4Otbl
            {
                szTableName = "RACE",
                siNumCol = 4,
                lRecSize = 82,
                lBufSize = 98,
                pColumn = RACE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RACE_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }
    }
}
