/*
 * Describes the RCGROUP table as fixed data: three column descriptors, one primary index, and a
 * table descriptor holding those lists with the counts and sizes. GetTableDefn returns that
 * descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RCGROUP
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RCGROUP_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RCGROUP_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RCGROUP_tab { get; set; }

        /// <summary>
        /// Returns RCGROUP_tab as it stands; the descriptor is built once in the constructor, not
        /// rebuilt per call.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }

        /// <summary>
        /// RcGroup has siType 2 and takes 8 bytes at 0 to 8. Name takes lPrec 50 plus 1, from 10 to
        /// 61, and Days takes 8 bytes from 63 to 71. lRecSize is 71 + 2 = 73.
        /// </summary>
        public RCGROUP()
        {
            // table column definitions
            RCGROUP_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "RcGroup",siType = 2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Name",siType = 1,lPrec=50,lBegPos=10,lEndPos=61,lMaxLen=51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "Days",siType = 2,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary index keys on RcGroup, siColId 1. lKeyLen 10 is a literal, not computed
            // from the column's lMaxLen of 8.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RCGROUP", siIdxId=1, szName="RCGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] {1} });
            RCGROUP_idx = indices;

            // table definition
            RCGROUP_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RCGROUP", siNumCol = 3, siNumIdx = 1, lRecSize = 73, lBufSize = 82,
                siPrimaryIdx = 0, pColumn = this.RCGROUP_col, pIndex = this.RCGROUP_idx
            };
        }
    }
}
