/*
 * Describes the three-column PTSIG table and its single unique primary index on PtSig, both
 * assembled by the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSIG
    {
        public List<stHdrOO4Ocol> PTSIG_col { get; set; }
        public List<stHdrOO4Oindex> PTSIG_idx { get; set; }
        public stHdrOO4Otbl PTSIG_tab { get; set; }

        public PTSIG() 
        {
            // SIGNATURE is the wide column, 484 bytes from 10 to 494. Denied therefore starts at
            // 496 after the usual two-byte gap and ends at 504.
            PTSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSig", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 3, szName = "Denied", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 }
            };

            PTSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSIG", siIdxId = 1, szName = "PTSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 506 is Denied's end plus 2. siPrimaryIdx 0 picks the only index in the
            // list.
            PTSIG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSIG", siNumCol = 3, lRecSize = 506, lBufSize = 514, pColumn = PTSIG_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = PTSIG_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn() { return PTSIG_tab; }
    }
}
