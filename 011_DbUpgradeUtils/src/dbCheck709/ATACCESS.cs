/*
 * Describes the ATACCESS table: three 8-byte type-2 columns placed 10 bytes apart, one index on
 * AtTab and SLevel, and a table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;
using static System.Net.Mime.MediaTypeNames;
using System.Windows.Forms;
namespace DbUpgradeUtils.dbCheck709
{
    public class ATACCESS
    {
        public List<stHdrOO4Ocol> ATACCESS_col { get; set; }
        public List<stHdrOO4Oindex> ATACCESS_idx { get; set; }
        public stHdrOO4Otbl ATACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ATACCESS_tab;
        }
        public ATACCESS()
        {
            ATACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{ siColId = 1, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> loIndex = new List<stHdrOO4Oindex>();

            // Unlike the saved-data tables' indexes, this one is flagged both primary and unique.
            // Its key length of 20 is (8 + 2) for AtTab plus (8 + 2) for SLevel.
            loIndex.Add(new stHdrOO4Oindex { szTableName = "ATACCESS", siIdxId = 1, szName = "ATACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            ATACCESS_idx = loIndex;

            // lRecSize 30 is the lEndPos of Access (28) plus the 2-byte gap. siNumCol 3 and
            // siNumIdx 1 match the list counts.
            ATACCESS_tab = new stHdrOO4Otbl { szTableName = "ATACCESS", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = ATACCESS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = ATACCESS_idx };

        }
    }
}
