/*
 * Describes the LABELTMP table, which has two columns and no indexes, through a header built in
 * the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class LABELTMP
    {
        public List<stHdrOO4Ocol> LABELTMP_col { get; set; }
        public List<stHdrOO4Oindex> LABELTMP_idx { get; set; }
        public stHdrOO4Otbl LABELTMP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return LABELTMP_tab;
        }

        public LABELTMP()
        {
            #region Column definitions
            // Batch takes 8 bytes from 0 to 8. BarCode starts two bytes later at 10 and takes
            // lPrec 30 + 1 = 31 bytes, ending at 41, which gives lRecSize 43.
            LABELTMP_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "BarCode", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            };
            #endregion
            // No index list is built, so LABELTMP_idx stays null and the header has siNumIdx 0 and
            // pIndex null. In this case siPrimaryIdx 0 refers to no entry.
            LABELTMP_tab = new stHdrOO4Otbl
            {
                szTableName = "LABELTMP",
                siNumCol = 2,
                lRecSize = 43,
                lBufSize = 46,
                pColumn = LABELTMP_col,
                siNumIdx = 0,
                siPrimaryIdx = 0,
                pIndex = null
            };
        }
    }
}
