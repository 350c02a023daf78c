/*
 * Holds the fixed-width layout of a five-column table keyed on Recall, and builds the table header
 * in the constructor that GetTableDefn returns. Its offsets, sizes and key match RCTYPE's column
 * for column.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RECALL
    {

        /// <summary>
        /// Recall and Description take lPrec + 1 bytes (7 and 31). Months, Days and Inactive are
        /// siType 2 and take 8 bytes each, starting at 42, 52 and 62.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RECALL_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="Recall", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9L, lEndPos=40L, lMaxLen=31 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Months", siType=2, lPrec=5, lBegPos=42L, lEndPos=50L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Days", siType=2, lPrec=5, lBegPos=52L, lEndPos=60L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=62L, lEndPos=70L, lMaxLen=8 },
            };
        /// <summary>
        /// Keys on siColId 1 (Recall). lKeyLen 9 is Recall's lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RECALL_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RECALL", siIdxId=1, szName="RECALL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RECALL_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RECALL_tab;
        }
        public RECALL()
        {
            // lRecSize 72 is Inactive's lEndPos of 70 plus 2. siPrimaryIdx 0 is the list position
            // of RECALL_PRIMARY.
            RECALL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RECALL", siNumCol = 5, lRecSize = 72L, lBufSize = 90L, pColumn = RECALL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RECALL_idx };
        }
    }
}
