/*
 * Defines the four-column ETHNIC table layout, its single-column primary index and the table
 * header that combines them, all built in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public stHdrOO4Otbl ETHNIC_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }
        public ETHNIC()
        {
            // siType 96 columns follow the same sizing as siType 1. Ethnic has lPrec 6 and lMaxLen
            // 7, so it ends at 0 + 7, and Description starts at 7 + 2 = 9.
            ETHNIC_col = new List<stHdrOO4Ocol>()
            { new stHdrOO4Ocol {siColId = 1, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
              new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
              new stHdrOO4Ocol {siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
              new stHdrOO4Ocol {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
            };

            ETHNIC_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is Ethnic's lMaxLen 7 plus its two-byte gap.
            ETHNIC_idx.Add(new stHdrOO4Oindex() { szTableName = "ETHNIC", siIdxId = 1, szName = "ETHNIC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

             // lRecSize 62 is the last lEndPos 60 plus 2, and siNumCol 4 equals the column count.
             ETHNIC_tab = new stHdrOO4Otbl()
             {
                 szTableName = "ETHNIC",
                 siNumCol = 4,
                 lRecSize = 62,
                 lBufSize = 74,
                 pColumn = ETHNIC_col,
                 siNumIdx = 1,
                 siPrimaryIdx = 0,
                 pIndex = ETHNIC_idx
             };
        }
    }
}
