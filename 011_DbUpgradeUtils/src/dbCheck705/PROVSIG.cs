/*
 * Holds the PROVSIG table layout as literal data: columns and indexes are listed, then tied into
 * the table record that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PROVSIG
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVSIG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVSIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVSIG_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return this.PROVSIG_tab;
        }
        public PROVSIG()
        {
            // SIGNATURE is the widest field, running from 13 to 497 with lMaxLen 484. Provider's
            // lMaxLen of 11 is its lPrec of 10 plus one.
            PROVSIG_col = new List<dbCheckShared.stHdrOO4Ocol> {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos =   0, lEndPos =  11, lMaxLen =  11 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos =  13, lEndPos = 497, lMaxLen = 484 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 499, lEndPos = 507, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "User", siType =  2, lPrec = 10, lBegPos = 509, lEndPos = 517, lMaxLen =   8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "StationId", siType =  2, lPrec = 10, lBegPos = 519, lEndPos = 527, lMaxLen =   8 },};
            // The primary key is Provider, whose 11 bytes plus 2 give lKeyLen 13. The second index
            // names no key columns, so its siFldsInKey, lKeyLen and siColIdxId are zero or empty,
            // yet it is still counted in siNumIdx.
            PROVSIG_idx = new List<dbCheckShared.stHdrOO4Oindex> {
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVSIG", siIdxId = 1, szName = "PROVSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[1]{1}, },
                new dbCheckShared.stHdrOO4Oindex {szTableName = "PROVSIG", siIdxId = 2, szName = "SYS_IL0000035073C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{}, },};
            // lRecSize 529 is StationId's lEndPos of 527 plus 2.
            PROVSIG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PROVSIG", siNumCol = 5, lRecSize = 529, lBufSize = 546, pColumn = PROVSIG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PROVSIG_idx };
        }
    }
}
