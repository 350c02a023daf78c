/*
 * Gives the CLMSTCAT table's layout as literal data: four columns, one unique primary index on
 * Code, and a header built from those two lists that GetTableDefn returns. The header's counts and
 * sizes are not computed. Adding or widening a column therefore means updating the later
 * positions, siNumCol, lRecSize and, for a key column, lKeyLen together.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLMSTCAT
    {
       public List<dbCheckShared.stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CLMSTCAT_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CLMSTCAT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCAT_tab;
        }

        public CLMSTCAT()
        {
            // Description is the wide column: lPrec 500 gives lMaxLen 501 and a span from 9 to
            // 510. That pushes IsRejection to 512–520 and ShowResponse to 522–530.
            CLMSTCAT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 500, lBegPos = 9, lEndPos = 510, lMaxLen = 501 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IsRejection", siType = 2, lPrec = 5, lBegPos = 512, lEndPos = 520, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "ShowResponse", siType = 2, lPrec = 5, lBegPos = 522, lEndPos = 530, lMaxLen = 8 }
            };
            // lKeyLen 9 is Code's lMaxLen of 7 plus two.
            CLMSTCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLMSTCAT", siIdxId = 1, szName = "CLMSTCAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 532 is ShowResponse's end of 530 plus two.
            CLMSTCAT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532,
                lBufSize = 546,
                pColumn = CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCAT_idx
            };
        }
    }
}
