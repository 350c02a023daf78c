/*
 * Describes the QRDAVALSET table as fixed data. The constructor builds four column descriptors and
 * a table descriptor holding them, and GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class QRDAVALSET
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        /// <summary>
        /// Never assigned, so it stays null. The table has no indexes, and its descriptor matches
        /// with siNumIdx 0 and a null pIndex, so code reading this definition meets no index list.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl QRDAVALSET_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return QRDAVALSET_tab;
        }

        /// <summary>
        /// Sizes follow from the last column: Code starts at 124 + 2 = 126 and ends at 126 + 19 =
        /// 145, so lRecSize is 145 + 2 = 147. String columns take lPrec + 1 bytes, as in UID with
        /// lPrec 100 and lMaxLen 101.
        /// </summary>
        public QRDAVALSET()
        {
            // table column definitions
            QRDAVALSET_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "CQMId",siType = 1,lPrec=10,lBegPos=0,lEndPos=11,lMaxLen=11 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "DataElement",siType = 2,lPrec=5,lBegPos=13,lEndPos=21,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "UID",siType = 1,lPrec=100,lBegPos=23,lEndPos=124,lMaxLen=101 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     4,szName = "Code",siType = 96,lPrec=18,lBegPos=126,lEndPos=145,lMaxLen=19 }
            };

            // table definition
            QRDAVALSET_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "QRDAVALSET", siNumCol = 4, siNumIdx = 0, lRecSize = 147, lBufSize = 154,
                siPrimaryIdx = 0, pColumn = this.QRDAVALSET_col, pIndex = null
            };
        }
    }
}
