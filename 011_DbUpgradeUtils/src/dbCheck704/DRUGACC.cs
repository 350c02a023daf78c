/*
 * Describes the DRUGACC table in literals: four columns, one primary index, and a table record
 * over both lists that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
public class DRUGACC
{
    public List<stHdrOO4Ocol> DRUGACC_col { get; set; }
    public List<stHdrOO4Oindex> DRUGACC_idx { get; set; }

    public stHdrOO4Otbl DRUGACC_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return this.DRUGACC_tab;
    }



    public DRUGACC()
    {
        this.DRUGACC_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId =  1, szName =   "Drug", siType =    96, lPrec =     10, lBegPos =      0, lEndPos =     11, lMaxLen =     11 },
            new stHdrOO4Ocol { siColId =  2, szName =   "SLevel", siType =    2, lPrec =     10, lBegPos =     13, lEndPos =     21, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  3, szName =   "Access", siType =    2, lPrec =      5, lBegPos =     23, lEndPos =     31, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  4, szName =   "CanApprove", siType =    2, lPrec =      5, lBegPos =     33, lEndPos =     41, lMaxLen =      8 }
        };

        // The key spans Drug and SLevel. lKeyLen 23 is Drug's lMaxLen 11 plus 2, plus 10 for
        // numeric SLevel, the same per-part count DOCTEMPL uses for numeric keys.
        this.DRUGACC_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName =   "DRUGACC", siIdxId =     1, szName =    "DRUGACC_PRIMARY", siPrimary =     1, siUnique =     1, siFldsInKey =     2, lKeyLen =    23, siColIdxId = new[] { (short)1, (short)2} }
        };

        // lRecSize 43 is CanApprove's lEndPos 41 plus 2. The literal counts must match the four
        // columns and one index above.
        this.DRUGACC_tab = new stHdrOO4Otbl
        {
            szTableName =    "DRUGACC",
            siNumCol =     4,
            lRecSize =    43,
            lBufSize =    58,
            pColumn = this.DRUGACC_col,
            siNumIdx =     1,
            siPrimaryIdx =     0,
            pIndex = this.DRUGACC_idx
        };
    }

}

}
