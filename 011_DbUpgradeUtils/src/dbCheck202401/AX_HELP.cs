/*
 * Describes the AX_HELP table: three columns and one unique composite index over PackageName and
 * ObjectName, gathered into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class AX_HELP
    {
        public List<stHdrOO4Ocol> AX_HELP_col { get; set; }
        public List<stHdrOO4Oindex> AX_HELP_idx { get; set; }
        public stHdrOO4Otbl AX_HELP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return AX_HELP_tab;
        }

        public AX_HELP()
        {
            AX_HELP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PackageName", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 2, szName = "ObjectName", siType = 1, lPrec = 30, lBegPos = 33, lEndPos = 64, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 66, lEndPos = 4067, lMaxLen = 4001 }
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            // This index is unique but not primary (siPrimary 0). With two key columns, lKeyLen
            // adds lMaxLen plus two for each column: (31 + 2) + (31 + 2) = 66. siColIdxId lists
            // the columns in key order.
            indexes.Add(new stHdrOO4Oindex
            {
                szTableName = "AX_HELP",
                siIdxId = 1,
                szName = "AX_HELP_KEY",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 66,
                siColIdxId = new short[] { 1, 2 }
            });

            AX_HELP_idx = indexes;

            // siPrimaryIdx is 0 here even though the only index is not flagged primary. lRecSize
            // 4069 is Description's lEndPos 4067 plus two.
            AX_HELP_tab = new stHdrOO4Otbl
            {
                szTableName = "AX_HELP",
                siNumCol = 3,
                lRecSize = 4069,
                lBufSize = 4074,
                pColumn = AX_HELP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = AX_HELP_idx
            };
        }
    }
}
