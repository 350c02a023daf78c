/*
 * Describes the CLMSTCOD table as a Code column and a Description column with precision 500, keyed
 * by a primary index on Code; the constructor fills all three properties and GetTableDefn returns
 * the table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLMSTCOD ---------
    public class CLMSTCOD
    {
        public List<stHdrOO4Ocol> CLMSTCOD_col { get; set; }
        public List<stHdrOO4Oindex> CLMSTCOD_idx { get; set; }
        public stHdrOO4Otbl CLMSTCOD_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCOD_tab;
        }

        public CLMSTCOD()
        {
            // Code takes 7 bytes from 0, and Description starts two later at 9 and takes lPrec + 1
            // = 501 bytes to 510.
            CLMSTCOD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 500L, lBegPos = 9L, lEndPos = 510L, lMaxLen = 501L }
            };

            CLMSTCOD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 9 covers Code's 7 bytes plus 2.
                    szTableName = "CLMSTCOD",
                    siIdxId = 1,
                    szName = "CLMSTCOD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 512 is Description's end 510 plus 2; siNumCol and siNumIdx repeat the list
            // counts, 2 and 1.
            CLMSTCOD_tab = new stHdrOO4Otbl
            {
                szTableName = "CLMSTCOD",
                siNumCol = 2,
                lRecSize = 512L,
                lBufSize = 514L,
                pColumn = CLMSTCOD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCOD_idx
            };
        }
    }
}
