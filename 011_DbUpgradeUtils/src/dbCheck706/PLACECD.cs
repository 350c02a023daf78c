/*
 * Builds a fixed description of the PLACECD table: 3 columns and one two-column primary index.
 * GetTableDefn returns the table record that the constructor builds from both lists.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PLACECD
    {
        public List<dbCheckShared.stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PLACECD_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PLACECD_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }

        public PLACECD()
        {
            // All three columns are siType 96 with lMaxLen equal to lPrec plus 1 (6 gives 7, 2
            // gives 3). ServicePlace ends at 21, so lRecSize is 23.
            PLACECD_col =
new List<dbCheckShared.stHdrOO4Ocol>
{
new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ServicePlace", siType = 96, lPrec = 2, lBegPos = 18, lEndPos = 21, lMaxLen = 3 }
};

            List<dbCheckShared.stHdrOO4Oindex> _PLACECD_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Code and Service, 7 bytes each, give 9 + 9 = 18. It is the only index, so
            // siPrimaryIdx is 0.
            _PLACECD_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PLACECD", siIdxId = 1, szName = "PLACECD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });

            PLACECD_idx = _PLACECD_idx;

            PLACECD_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PLACECD", siNumCol = 3, lRecSize = 23, lBufSize = 30, pColumn = PLACECD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PLACECD_idx };
        }
    }
}
