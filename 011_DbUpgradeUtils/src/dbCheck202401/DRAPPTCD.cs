/*
 * Builds a fixed in-memory definition of the DRAPPTCD table: fifteen column descriptors with type
 * codes and byte positions, one unique primary index over the first two columns, and a table
 * header that joins them with record and buffer sizes. The constructor sets the columns, then the
 * index, then the header, since the header reads both lists; GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DRAPPTCD
{
    public List<stHdrOO4Ocol> DRAPPTCD_col { get; set; }

    public List<stHdrOO4Oindex> DRAPPTCD_idx { get; set; }

    public stHdrOO4Otbl DRAPPTCD_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DRAPPTCD_tab;

    public DRAPPTCD()
    {
        // Each lBegPos is the previous lEndPos plus 2, and each lEndPos is lBegPos plus lMaxLen.
        // For the two type 96 columns lMaxLen is lPrec plus 1 (15 becomes 16, 10 becomes 11),
        // while every type 2 column takes 8 whether lPrec is 10 or 5.
        DRAPPTCD_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
            new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 18, lEndPos = 29, lMaxLen = 11 },
            new stHdrOO4Ocol { siColId = 3, szName = "Unit0", siType = 2, lPrec = 10, lBegPos = 31, lEndPos = 39, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Unit1", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Unit2", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Unit3", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Unit4", siType = 2, lPrec = 10, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "Unit5", siType = 2, lPrec = 10, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "Time0", siType = 2, lPrec = 10, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "Time1", siType = 2, lPrec = 10, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 11, szName = "Time2", siType = 2, lPrec = 10, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 12, szName = "Time3", siType = 2, lPrec = 10, lBegPos = 121, lEndPos = 129, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 13, szName = "Time4", siType = 2, lPrec = 10, lBegPos = 131, lEndPos = 139, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 14, szName = "Time5", siType = 2, lPrec = 10, lBegPos = 141, lEndPos = 149, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 15, szName = "PrimaryExclusive", siType = 2, lPrec = 5, lBegPos = 151, lEndPos = 159, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen is the sum of each key column's lMaxLen plus 2: (16 + 2) + (11 + 2)
                    // = 31. siColIdxId holds siColId values rather than list positions, so 1 and 2
                    // name ApptCode and Provider.
                    szTableName   = "DRAPPTCD",
                    siIdxId       = 1,
                    szName        = "DRAPPTCD_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 2,
                    lKeyLen       = 31,
                    siColIdxId = new short[]
                    {
                        1, 2
                    }
                }
            };

        DRAPPTCD_idx = pIndex;

        // This is set last because pColumn and pIndex read the two properties assigned above,
        // which are null until then. siNumCol and siNumIdx repeat the list counts, lRecSize 161 is
        // the last lEndPos (159) plus 2, and siPrimaryIdx 0 matches the primary index's zero-based
        // place in pIndex.
        DRAPPTCD_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DRAPPTCD",
                siNumCol     = 15,
                lRecSize     = 161,
                lBufSize     = 242,
                pColumn      = DRAPPTCD_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = DRAPPTCD_idx
            };
    }
}
