/*
 * Describes the RCGRPIT table as fixed data: two column descriptors, one primary index, and a
 * table descriptor that carries them. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RCGRPIT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCGRPIT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCGRPIT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCGRPIT_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCGRPIT_tab;
        }

        /// <summary>
        /// RcGroup takes 8 bytes at 0 to 8. RecallType starts at 10 and ends at 10 + 7 = 17.
        /// lRecSize is 17 + 2 = 19.
        /// </summary>
        public RCGRPIT()
        {
            // table column definitions
            RCGRPIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "RcGroup",siType = 2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "RecallType",siType = 96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary, unique index keys on siColId 2, RecallType, not on RcGroup. Uniqueness
            // as declared here therefore applies to RecallType on its own.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RCGRPIT", siIdxId=1, szName="RCGRPIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {2} });
            RCGRPIT_idx = indices;

            // table definition
            RCGRPIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RCGRPIT", siNumCol = 2, siNumIdx = 1, lRecSize = 19, lBufSize = 22,
                siPrimaryIdx = 0, pColumn = this.RCGRPIT_col, pIndex = this.RCGRPIT_idx
            };
        }
    }
}
