/*
 * Describes the RCGROUP table: three column descriptors and a primary index on the RcGroup column.
 * Both are set up by initializers and combined by the constructor into the header GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class RCGROUP
    {
        /// <summary>
        /// Name has lPrec 50 and lMaxLen 51, spanning 10 to 61. Days follows at 63, two positions
        /// past Name.
        /// </summary>
        public List<stHdrOO4Ocol> RCGROUP_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            { siColId = 1, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol
            { siColId = 2, szName = "Name", siType = 1, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 },
            new stHdrOO4Ocol
            { siColId = 3, szName = "Days", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 }
        };

        public List<stHdrOO4Oindex> RCGROUP_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            { szTableName = "RCGROUP", siIdxId = 1, szName = "RCGROUP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{ 1 } }
        };

        public stHdrOO4Otbl RCGROUP_tab { get; set; }

        public RCGROUP()
        {
            // lRecSize 73 is Days' lEndPos of 71 plus 2. siPrimaryIdx 0 is the position of
            // RCGROUP_PRIMARY, the only index.
            RCGROUP_tab = new stHdrOO4Otbl
            {
                szTableName = "RCGROUP",
                siNumCol = 3,
                lRecSize = 73,
                lBufSize = 82,
                pColumn = RCGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RCGROUP_idx,
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RCGROUP_tab;
        }
    }
}
