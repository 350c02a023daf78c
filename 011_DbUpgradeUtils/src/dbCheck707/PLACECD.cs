/*
 * Describes the small PLACECD table: three fixed-width columns and a unique primary index on the
 * first two, joined in the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PLACECD
    {
        public List<stHdrOO4Ocol> PLACECD_col { get; set; }
        public List<stHdrOO4Oindex> PLACECD_idx { get; set; }
        public stHdrOO4Otbl PLACECD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLACECD_tab;
        }

        public PLACECD()
        {
            // All three columns are type 96, so each takes lPrec + 1 bytes: Code spans 0 to 7,
            // Service 9 to 16, and ServicePlace, with lPrec 2, spans 18 to 21.
            this.PLACECD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Service",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 9,
                    lEndPos = 16,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ServicePlace",
                    siType = 96,
                    lPrec = 2,
                    lBegPos = 18,
                    lEndPos = 21,
                    lMaxLen = 3
                }
            };

            PLACECD_idx = new List<stHdrOO4Oindex>();
            // Code and Service, 7 bytes each, give (7 + 2) × 2 = 18. ServicePlace is not part of
            // any key.
            PLACECD_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PLACECD",
                siIdxId = 1,
                szName = "PLACECD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 }
            });

            // lRecSize 23 is ServicePlace's lEndPos, 21, plus 2. The single index sits at position
            // 0, matching siPrimaryIdx.
            PLACECD_tab = new stHdrOO4Otbl
            {
                szTableName = "PLACECD",
                siNumCol = 3,
                lRecSize = 23,
                lBufSize = 30,
                pColumn = PLACECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLACECD_idx
            };
        }
    }
}
