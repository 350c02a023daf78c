/*
 * Holds the fixed-width layout of a three-column table whose middle text column dominates the
 * record, and builds the table header in the constructor that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class RAREMARK
    {

        /// <summary>
        /// Description alone is 4001 bytes (lPrec 4000 plus 1), which pushes Inactive out to
        /// offsets 4012–4020.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> RAREMARK_col { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>()
            {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=1, szName="RARemark", siType=96, lPrec=6, lBegPos=0L, lEndPos=7L, lMaxLen=7 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=2, szName="Description", siType=1, lPrec=4000, lBegPos=9L, lEndPos=4010L, lMaxLen=4001 },
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=4012L, lEndPos=4020L, lMaxLen=8 },
            };
        /// <summary>
        /// Keys on RARemark (siColId 1). lKeyLen 9 is its lMaxLen of 7 plus 2.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> RAREMARK_idx { get; set; } = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
        {
            new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex{ szTableName="RAREMARK", siIdxId=1, szName="RAREMARK_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new short[] {1}  },
        };

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl RAREMARK_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }
        public RAREMARK()
        {
            // lRecSize 4022 is Inactive's lEndPos of 4020 plus 2. Widening Description would shift
            // Inactive's offsets and change both sizes here.
            RAREMARK_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "RAREMARK", siNumCol = 3, lRecSize = 4022L, lBufSize = 4026L, pColumn = RAREMARK_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = RAREMARK_idx };
        }
    }
}
