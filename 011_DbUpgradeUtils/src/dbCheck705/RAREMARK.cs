/*
 * Describes the RAREMARK table as fixed data: three column descriptors, one primary index, and a
 * table descriptor carrying the lists and sizes. GetTableDefn returns that descriptor.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RAREMARK
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RAREMARK_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RAREMARK_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RAREMARK_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }

        /// <summary>
        /// The Description column, with lPrec 4000, fixes the record size. It runs from 9 to 9 +
        /// 4001 = 4010, which pushes Inactive to 4012 through 4020. That gives lRecSize 4020 + 2 =
        /// 4022, far larger than the other tables here.
        /// </summary>
        public RAREMARK()
        {
            // table column definitions
            RAREMARK_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "RARemark",siType = 96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Description",siType = 1,lPrec=4000,lBegPos=9,lEndPos=4010,lMaxLen=4001 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "Inactive",siType = 2,lPrec=5,lBegPos=4012,lEndPos=4020,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The index is keyed on siColId 1, RARemark, which takes 7 bytes in the record. It is
            // the only index, so siPrimaryIdx is 0.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RAREMARK", siIdxId=1, szName="RAREMARK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {1} });
            RAREMARK_idx = indices;

            // table definition
            RAREMARK_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RAREMARK", siNumCol = 3, siNumIdx = 1, lRecSize = 4022, lBufSize = 4026,
                siPrimaryIdx = 0, pColumn = this.RAREMARK_col, pIndex = this.RAREMARK_idx
            };
        }
    }
}
