/*
 * Holds the fixed-width layout of a five-column table keyed on RecallType, and builds the table
 * header in the constructor that GetTableDefn returns. Its offsets, sizes and key match RECALL's
 * column for column, though the column names differ.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RCTYPE
    {

        /// <summary>
        /// RecallType and Description take lPrec + 1 bytes (7 and 31). The three siType 2 columns
        /// take 8 bytes each, each starting two bytes after the previous lEndPos: 42, then 52, then
        /// 62.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCTYPE_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="RecallType", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9L, lEndPos=40L, lMaxLen=31 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="PreventiveCare", siType=2, lPrec=5, lBegPos=42L, lEndPos=50L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=52L, lEndPos=60L, lMaxLen=8 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=5, szName="TypeLimit", siType=2, lPrec=5, lBegPos=62L, lEndPos=70L, lMaxLen=8 },
            };
        /// <summary>
        /// Keys on siColId 1 (RecallType). lKeyLen 9 is that column's lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCTYPE_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RCTYPE", siIdxId=1, szName="RCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCTYPE_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }
        public RCTYPE()
        {
            // lRecSize 72 is TypeLimit's lEndPos of 70 plus 2. siNumCol 5 must be raised by hand
            // if a column is added to RCTYPE_col.
            RCTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RCTYPE", siNumCol = 5, lRecSize = 72L, lBufSize = 90L, pColumn = RCTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RCTYPE_idx };
        }
    }
}
