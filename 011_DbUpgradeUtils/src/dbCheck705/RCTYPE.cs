/*
 * Describes the RCTYPE table as fixed data: five column descriptors, one primary index, and a
 * table descriptor that holds the lists, counts and sizes. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RCTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCTYPE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCTYPE_tab { get; set; }

        /// <summary>
        /// Returns RCTYPE_tab, the descriptor assigned at the end of the constructor, unless it has
        /// been replaced through the public setter.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCTYPE_tab;
        }

        /// <summary>
        /// RecallType takes 7 bytes at 0 to 7, and Description takes lPrec 30 plus 1, from 9 to 40.
        /// The three siType 2 columns take 8 bytes each, starting at 42, 52 and 62. TypeLimit ends
        /// at 70, so lRecSize is 72. lBufSize 90 is a separate literal and is not derived from
        /// these positions.
        /// </summary>
        public RCTYPE()
        {
            // table column definitions
            RCTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "RecallType",siType = 96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Description",siType = 96,lPrec=30,lBegPos=9,lEndPos=40,lMaxLen=31 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "PreventiveCare",siType = 2,lPrec=5,lBegPos=42,lEndPos=50,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     4,szName = "Inactive",siType = 2,lPrec=5,lBegPos=52,lEndPos=60,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     5,szName = "TypeLimit",siType = 2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The single primary, unique index keys on RecallType, siColId 1, and is list position
            // 0 as siPrimaryIdx expects.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RCTYPE", siIdxId=1, szName="RCTYPE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {1} });
            // Assigned before RCTYPE_tab is built so that pIndex receives this list rather than
            // null.
            RCTYPE_idx = indices;

            // table definition
            RCTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RCTYPE", siNumCol = 5, siNumIdx = 1, lRecSize = 72, lBufSize = 90,
                siPrimaryIdx = 0, pColumn = this.RCTYPE_col, pIndex = this.RCTYPE_idx
            };
        }
    }
}
