/*
 * Describes the RACE table as fixed data: four column descriptors, one primary index, and a table
 * descriptor that ties them together with counts and sizes. GetTableDefn returns that descriptor.
 * The lists are built first because the descriptor takes them as pColumn and pIndex.
 */
using System.Collections.Generic;
using DbUpgradeUtils;


namespace DbUpgradeUtils.dbCheck705
{
    public class RACE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RACE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RACE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RACE_tab { get; set; }

        /// <summary>
        /// Returns the current value of RACE_tab, which the public setter can replace after
        /// construction.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RACE_tab;
        }

        /// <summary>
        /// Layout: Race occupies 0 to 7, and Description occupies 9 to 60 because lPrec 50 plus 1
        /// gives 51 bytes. USType and Inactive take 8 bytes each, at 62 and 72. lRecSize 82 is
        /// Inactive's end of 80 plus 2. Adding a column means updating siNumCol and lRecSize along
        /// with the positions.
        /// </summary>
        public RACE()
        {
            // table column definitions
            RACE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     1,szName = "Race",siType = 96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     2,szName = "Description",siType = 1,lPrec=50,lBegPos=9,lEndPos=60,lMaxLen=51 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     3,szName = "USType",siType = 2,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8 },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{ siColId=     4,szName = "Inactive",siType = 2,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8 }
            };

            // table index definitions
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> indices = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary key is the Race column alone, marked unique, and sits at list position 0
            // to match siPrimaryIdx.
            indices.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName="RACE", siIdxId=1, szName="RACE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId = new short[] {1} });
            RACE_idx = indices;

            // table definition
            RACE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
                szTableName = "RACE", siNumCol = 4, siNumIdx = 1, lRecSize = 82, lBufSize = 98,
                siPrimaryIdx = 0, pColumn = this.RACE_col, pIndex = this.RACE_idx
            };
        }
    }
}
