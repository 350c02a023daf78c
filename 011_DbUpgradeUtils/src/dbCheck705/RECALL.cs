/*
 * Describes the RECALL table as fixed data: five column descriptors, one primary index, and a
 * table descriptor combining them with counts and sizes. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RECALL
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RECALL_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RECALL_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RECALL_tab { get; set; }

        /// <summary>
        /// Returns RECALL_tab as set in the constructor, or whatever a caller later assigned to it.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RECALL_tab;
        }

        /// <summary>
        /// Recall takes 7 bytes at 0 to 7, and Description takes 31 bytes at 9 to 40. Months, Days
        /// and Inactive take 8 bytes each, at 42, 52 and 62. Inactive ends at 70, giving lRecSize
        /// 72. siNumCol 5 must match the five entries if a column is added or removed.
        /// </summary>
        public RECALL()
        {
            // table column definitions
            RECALL_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "Recall",siType = 96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Description",siType = 96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "Months",siType = 2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     4,szName = "Days",siType = 2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     5,szName = "Inactive",siType = 2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary, unique index keys on siColId 1, Recall. Being first in the list, it is
            // the index siPrimaryIdx 0 names.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RECALL", siIdxId=1, szName="RECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {1} });
            // Stored before RECALL_tab is created, since the table descriptor reads this property
            // for pIndex.
            RECALL_idx = indices;

            // table definition
            RECALL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RECALL", siNumCol = 5, siNumIdx = 1, lRecSize = 72, lBufSize = 90,
                siPrimaryIdx = 0, pColumn = this.RECALL_col, pIndex = this.RECALL_idx
            };
        }
    }
}
