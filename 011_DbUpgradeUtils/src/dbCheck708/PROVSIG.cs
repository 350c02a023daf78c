/*
 * Describes the PROVSIG table as plain data: five columns, two indexes and a table record built
 * from those lists. The constructor fills the lists before the record so that it can point at
 * them. GetTableDefn returns the record.
 */
using System.Collections.Generic;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex;
using static DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl;

namespace DbUpgradeUtils.dbCheck708
{
    //PROVSIG definition
    public class PROVSIG
    {
        public List<dbCheckShared.stHdrOO4Ocol> PROVSIG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PROVSIG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PROVSIG_tab { get; set; }

        /// <summary>
        /// Returns the current PROVSIG_tab value.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PROVSIG_tab;
        }

        public PROVSIG()
        {
            // The positions follow the usual rule: each lEndPos is lBegPos + lMaxLen, and the next
            // column starts two further on.
            PROVSIG_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // SIGNATURE's lMaxLen of 484 is not derived from its lPrec of 1, unlike the
                    // text columns. It still spans 13 to 13 + 484 = 497.
                    siColId = 1, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "SIGNATURE", siType = 113, lPrec = 1, lBegPos = 13, lEndPos = 497, lMaxLen = 484
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Date", siType = 12, lPrec = 1, lBegPos = 499, lEndPos = 507, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 509, lEndPos = 517, lMaxLen = 8
                },
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 519, lEndPos = 527, lMaxLen = 8
                },
            };

            // The primary key is on Provider, so lKeyLen is its lMaxLen 11 + 2 = 13. The second
            // index is marked unique but lists no key columns: siFldsInKey 0, lKeyLen 0 and an
            // empty siColIdxId. Code that walks its keys has nothing to visit.
            PROVSIG_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "PROVSIG", siIdxId = 1, szName = "PROVSIG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 13, siColIdxId = new short[] { 1 } },
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "PROVSIG", siIdxId = 2, szName = "SYS_IL0000035073C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } },
            };

            // lRecSize 529 is StationId's lEndPos 527 + 2. siNumIdx 2 counts the keyless index as
            // well.
            PROVSIG_tab = new dbCheckShared.stHdrOO4Otbl {
                szTableName = "PROVSIG",
                siNumCol = 5,
                lRecSize = 529,
                lBufSize = 546,
                pColumn = PROVSIG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PROVSIG_idx
            };

        }
    }
}
