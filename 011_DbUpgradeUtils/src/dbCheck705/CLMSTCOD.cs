/*
 * Defines the expected layout of a two-column table whose primary index is on Code, built in the
 * constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLMSTCOD
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CLMSTCOD_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CLMSTCOD_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CLMSTCOD_tab { get; set; }
        /// <summary>
        /// Returns the header value the constructor stored in CLMSTCOD_tab.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }
        public CLMSTCOD()
        {
            CLMSTCOD_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Code takes 6 + 1 = 7 bytes from 0 to 7; Description, siType 1 with lPrec
                    // 500, takes 501 bytes from 9 to 510, two bytes past Code's end.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9,
                    lEndPos = 510,
                    lMaxLen = 501,
                }
            };
            // lKeyLen 9 is Code's 7 bytes plus 2.
            CLMSTCOD_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "CLMSTCOD",
                    siIdxId = 1,
                    szName = "CLMSTCOD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1},
                }
            };
            // lRecSize 512 is Description's lEndPos of 510 plus 2; siPrimaryIdx 0 is the position
            // of CLMSTCOD_PRIMARY in CLMSTCOD_idx, and siNumCol and siNumIdx must follow any
            // change to the two lists.
            CLMSTCOD_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512,
                lBufSize = 514,
                pColumn = CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCOD_idx,
            };
        }
    }
}
