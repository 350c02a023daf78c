/*
 * Holds the fixed-width layout of a four-column table that has no index, and builds its table
 * header in the constructor for GetTableDefn to return.
 */
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck713
{
    public class QRDAVALSET
    {

        /// <summary>
        /// UID (siType 1, lPrec 100) spans 23 to 124, so its lMaxLen is 101, one more than lPrec,
        /// and Code starts two bytes after it at 126.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> QRDAVALSET_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="CQMId", siType=1, lPrec=10, lBegPos=0L, lEndPos=11L, lMaxLen=11 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="DataElement", siType=2, lPrec=5, lBegPos=13L, lEndPos=21L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="UID", siType=1, lPrec=100, lBegPos=23L, lEndPos=124L, lMaxLen=101 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Code", siType=96, lPrec=18, lBegPos=126L, lEndPos=145L, lMaxLen=19 },
            };
        /// <summary>
        /// Has no initializer, so it stays null, and the header agrees by giving siNumIdx 0 and
        /// pIndex null.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> QRDAVALSET_idx{ get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }
        public QRDAVALSET()
        {
            // lRecSize 147 is Code's lEndPos of 145 plus 2. siPrimaryIdx is 0 even though the
            // index count is 0.
            QRDAVALSET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "QRDAVALSET", siNumCol = 4, lRecSize = 147L, lBufSize = 154L, pColumn = QRDAVALSET_col, siNumIdx = 0, siPrimaryIdx = 0, pIndex = null };
        }
    }
}
