/*
 * Builds a fixed, in-memory definition of the DOCTEMPL table from literals. The constructor fills
 * a list of 13 column records and a list of 3 index records, then a table record that points at
 * both lists and carries the counts and record size. GetTableDefn hands that table record out.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
public class DOCTEMPL
{
    /// <summary>
    /// Each column starts two positions past the previous lEndPos: DocTempl ends at 8 and Name
    /// begins at 10. AtTab ends at 647, which gives lRecSize 649.
    /// </summary>
    public List<stHdrOO4Ocol> DOCTEMPL_col { get; set; }
    /// <summary>
    /// siColIdxId holds siColId values, not list positions, so DOCTEMPL_TYPE's {8, 3, 4} keys on
    /// Type, then ReportId, then CustomId.
    /// </summary>
    public List<stHdrOO4Oindex> DOCTEMPL_idx { get; set; }

    public stHdrOO4Otbl DOCTEMPL_tab { get; set; }

    /// <summary>
    /// Returns the current value of DOCTEMPL_tab without rebuilding it.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return this.DOCTEMPL_tab;
    }



    public DOCTEMPL()
    {
        // Every siType 2 column spans 8 positions whatever its lPrec. The siType 96 column Name
        // has lPrec 50 and lMaxLen 51.
        this.DOCTEMPL_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId =  1, szName =  "DocTempl", siType =    2, lPrec =     10, lBegPos =      0, lEndPos =      8, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  2, szName =   "Name", siType =    96, lPrec =     50, lBegPos =     10, lEndPos =     61, lMaxLen =     51 },
            new stHdrOO4Ocol { siColId =  3, szName =   "ReportId", siType =    2, lPrec =     10, lBegPos =     63, lEndPos =     71, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  4, szName =   "CustomId", siType =    2, lPrec =     10, lBegPos =     73, lEndPos =     81, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  5, szName =   "User", siType =    2, lPrec =     10, lBegPos =     83, lEndPos =     91, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  6, szName =   "Date", siType =   12, lPrec =      1, lBegPos =     93, lEndPos =    101, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  7, szName =   "StationId", siType =    2, lPrec =     10, lBegPos =    103, lEndPos =    111, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  8, szName =   "Type", siType =    2, lPrec =      5, lBegPos =    113, lEndPos =    121, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  9, szName =   "ReqAudit", siType =    2, lPrec =      5, lBegPos =    123, lEndPos =    131, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId = 10, szName =   "Deleted", siType =    2, lPrec =      5, lBegPos =    133, lEndPos =    141, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId = 11, szName =   "TEMPLATE", siType =  113, lPrec =      1, lBegPos =    143, lEndPos =    627, lMaxLen =    484 },
            new stHdrOO4Ocol { siColId = 12, szName =   "AddToContact", siType =    2, lPrec =      5, lBegPos =    629, lEndPos =    637, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId = 13, szName =   "AtTab", siType =    2, lPrec =     10, lBegPos =    639, lEndPos =    647, lMaxLen =      8 }
        };

        // lKeyLen counts 10 per numeric key part: 10 for the one-column primary key and 30 for
        // DOCTEMPL_TYPE's three parts. The third entry has no key columns and a zero key length,
        // yet it still counts toward siNumIdx 3.
        this.DOCTEMPL_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName =   "DOCTEMPL", siIdxId =     1, szName =    "DOCTEMPL_PRIMARY", siPrimary =     1, siUnique =     1, siFldsInKey =     1, lKeyLen =    10, siColIdxId = new[] { (short)1} },
            new stHdrOO4Oindex { szTableName =   "DOCTEMPL", siIdxId =     2, szName =    "DOCTEMPL_TYPE", siPrimary =     0, siUnique =     0, siFldsInKey =     3, lKeyLen =    30, siColIdxId = new[] { (short)8, (short)3, (short)4} },
            new stHdrOO4Oindex { szTableName =   "DOCTEMPL", siIdxId =     3, szName =    "SYS_IL0000035237C00011$$", siPrimary =     0, siUnique =     1, siFldsInKey =     0, lKeyLen =     0, siColIdxId = new short[] { } }
        };

        // Built last because its initializer reads DOCTEMPL_col and DOCTEMPL_idx; built earlier,
        // pColumn and pIndex would be null. siNumCol and siNumIdx are literals kept equal to the
        // list counts by hand. siPrimaryIdx 0 is DOCTEMPL_PRIMARY's zero-based position.
        this.DOCTEMPL_tab = new stHdrOO4Otbl
        {
            szTableName =   "DOCTEMPL",
            siNumCol =    13,
            lRecSize =   649,
            lBufSize =   714,
            pColumn = this.DOCTEMPL_col,
            siNumIdx =     3,
            siPrimaryIdx =     0,
            pIndex = this.DOCTEMPL_idx
        };
    }

}

}
