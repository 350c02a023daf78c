/*
 * Holds the PROVSIGH table layout as literal data, built like PROVSIG and returned by
 * GetTableDefn. Its columns repeat PROVSIG's after two leading 8-byte columns, ProvSigH and
 * HistoryType.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROVSIGH
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVSIGH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVSIGH_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVSIGH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVSIGH_tab;
        }
        public PROVSIGH()
        {
            // The two leading columns take 2 × (8 + 2) = 20 bytes, so each PROVSIG column sits 20
            // bytes later here. SIGNATURE moves from 13–497 to 33–517, and each siColId rises by
            // 2.
            PROVSIGH_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ProvSigH", siType =  2, lPrec = 10, lBegPos =   0, lEndPos =   8, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "HistoryType", siType =  2, lPrec = 5, lBegPos =  10, lEndPos =  18, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Provider", siType = 96, lPrec = 10, lBegPos =  20, lEndPos =  31, lMaxLen =  11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos =  33, lEndPos = 517, lMaxLen = 484 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Date", siType = 12, lPrec = 1, lBegPos = 519, lEndPos = 527, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "User", siType =  2, lPrec = 10, lBegPos = 529, lEndPos = 537, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "StationId", siType =  2, lPrec = 10, lBegPos = 539, lEndPos = 547, lMaxLen =   8 },};
            // Index key columns refer to siColId, not list position. PROVSIGH_PROVIDERKEY uses
            // {3}, which is Provider, and its lKeyLen of 13 is Provider's 11 bytes plus 2. Its
            // siUnique is 0, unlike the primary's.
            PROVSIGH_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVSIGH", siIdxId = 1, szName = "PROVSIGH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[1]{1}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVSIGH", siIdxId = 2, szName = "PROVSIGH_PROVIDERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[1]{3}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVSIGH", siIdxId = 3, szName = "SYS_IL0000035076C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{}, },};
            // siNumIdx is 3 so that the key-less third index is counted too. siPrimaryIdx 0 points
            // at the first entry, PROVSIGH_PRIMARY.
            PROVSIGH_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROVSIGH", siNumCol = 7, lRecSize = 549, lBufSize = 578, pColumn = PROVSIGH_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = PROVSIGH_idx };
        }
    }
}
