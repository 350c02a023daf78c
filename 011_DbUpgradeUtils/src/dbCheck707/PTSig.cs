/*
 * Describes the PTSIG table with literal values: three column entries, one of them a wide
 * SIGNATURE span, and two indexes. The constructor links these to a table entry that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSIG_tab;
        }

        /// <summary>
        /// SIGNATURE takes 484 bytes from 10 to 494. Denied starts two bytes later at 496 and ends
        /// at 504, so lRecSize is 506.
        /// </summary>
        public PTSIG()
        {
            // Populate PTSIG_col
            PTSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 3, szName = "Denied", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 }
            };

            // Populate PTSIG_idx
            PTSIG_idx = new List<stHdrOO4Oindex>();
            PTSIG_idx.Add(new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 1, szName = "PTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This entry lists no key columns. siFldsInKey 0, lKeyLen 0 and the empty siColIdxId
            // array agree with each other, although siUnique is 1.
            PTSIG_idx.Add(new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 2, szName = "SYS_IL0000035079C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            // Populate PTSIG_tab
            PTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSIG",
                siNumCol = 3,
                lRecSize = 506,
                lBufSize = 514,
                pColumn = PTSIG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTSIG_idx
            };
        }
    }
}
