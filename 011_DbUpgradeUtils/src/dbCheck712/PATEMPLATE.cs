/*
 * Declares the PATEMPLATE table layout: six columns packed at fixed offsets and a one-column
 * primary index on PATEMPLATEID. The lists are built first and then wired into the header that
 * GetTableDefn returns.
 */
#pragma warning disable 1591

namespace DbUpgradeUtils.dbCheck712
{
    using System.Collections.Generic;
    using System.Dynamic;
    using DbUpgradeUtils.dbCheckShared;

    public class PATEMPLATE
    {
        public List<stHdrOO4Ocol> PATEMPLATE_col { get; set; }
        public List<stHdrOO4Oindex> PATEMPLATE_idx { get; set; }
        public stHdrOO4Otbl PATEMPLATE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PATEMPLATE_tab;
        }

        public PATEMPLATE()
        {
            // Four columns share siType 112 with lPrec 1 and a fixed lMaxLen of 484, while
            // PATEMPLATENAME takes 257 bytes for an lPrec of 256. Offsets chain with a two-byte
            // gap: PATEMPLATEHTML runs from 10 to 494, and PATEMPLATECSS begins at 496.
            PATEMPLATE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PATEMPLATEID", siType = 2, lPrec = 0, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PATEMPLATEHTML", siType = 112, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 3, szName = "PATEMPLATECSS", siType = 112, lPrec = 1, lBegPos = 496, lEndPos = 980, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 4, szName = "PATEMPLATEJS", siType = 112, lPrec = 1, lBegPos = 982, lEndPos = 1466, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 5, szName = "PATEMPLATENAME", siType = 1, lPrec = 256, lBegPos = 1468, lEndPos = 1725, lMaxLen = 257 },
                new stHdrOO4Ocol { siColId = 6, szName = "PATEMPLATELOGICCSS", siType = 112, lPrec = 1, lBegPos = 1727, lEndPos = 2211, lMaxLen = 484 }
            };

            // The single entry is both primary and unique and sits at position 0 of the list,
            // which matches siPrimaryIdx in the header. siColIdxId { 1 } keys it on PATEMPLATEID.
            PATEMPLATE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PATEMPLATE", siIdxId = 1, szName = "PATEMPLATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 2213 is PATEMPLATELOGICCSS's lEndPos of 2211 plus two. It is far larger
            // than in the other tables because of the four 484-byte slots. siNumCol 6 must stay in
            // step with the column list.
            PATEMPLATE_tab = new stHdrOO4Otbl
            {
                szTableName = "PATEMPLATE",
                siNumCol = 6,
                lRecSize = 2213,
                lBufSize = 2230,
                pColumn = PATEMPLATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PATEMPLATE_idx
            };
        }
    }
}
