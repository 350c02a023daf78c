/*
 * Holds the fixed-width layout of a four-column table with a single primary index on its first
 * column, and builds the table header in the constructor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RACE
    {

        /// <summary>
        /// Race and Description each take lPrec + 1 bytes (7 and 51). The two siType 2 columns take
        /// 8 bytes each. Every column begins two bytes after the previous one ends.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RACE_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="Race", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9L, lEndPos=60L, lMaxLen=51 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="USType", siType=2, lPrec=5, lBegPos=62L, lEndPos=70L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=72L, lEndPos=80L, lMaxLen=8 },
            };
        /// <summary>
        /// Keys on siColId 1 (Race). lKeyLen 9 is Race's lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RACE_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RACE", siIdxId=1, szName="RACE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RACE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }
        public RACE()
        {
            // lRecSize 82 is Inactive's lEndPos of 80 plus 2. siNumCol 4 and siNumIdx 1 match the
            // list lengths but are literals, not derived from the lists.
            RACE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RACE", siNumCol = 4, lRecSize = 82L, lBufSize = 98L, pColumn = RACE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RACE_idx };
        }
    }
}
