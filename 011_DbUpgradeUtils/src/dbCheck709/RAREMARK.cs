/*
 * Describes the RAREMARK table as three column entries, one primary index on RARemark and a header
 * over both lists; GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck709
{
    public class RAREMARK
    {
        public List<stHdrOO4Ocol> RAREMARK_col { get; set; }
        public List<stHdrOO4Oindex> RAREMARK_idx { get; set; }
        public stHdrOO4Otbl RAREMARK_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return RAREMARK_tab;
        }

        public RAREMARK()
        {
            // Description is wide: lPrec 4000 gives lMaxLen 4001, spanning 9 to 4010, so Inactive
            // begins at 4012. Resizing Description moves Inactive and lRecSize.
            RAREMARK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "RARemark", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 9, lEndPos = 4010, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 4012, lEndPos = 4020, lMaxLen = 8 }
            };

            // lKeyLen 9 is RARemark's lMaxLen of 7 plus 2.
            RAREMARK_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "RAREMARK", siIdxId = 1, szName = "RAREMARK_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 4022 is Inactive's lEndPos, 4020, plus 2. siNumCol and siNumIdx equal the
            // list counts, 3 and 1.
            RAREMARK_tab = new stHdrOO4Otbl
            {
                szTableName = "RAREMARK",
                siNumCol = 3,
                lRecSize = 4022,
                lBufSize = 4026,
                pColumn = RAREMARK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = RAREMARK_idx
            };
        }
    }
}
