/*
 * Provides the literal DRUGDFRQ definition: four columns, one primary index, and a table record
 * referencing both, returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
public class DRUGDFRQ
{
    public List<stHdrOO4Ocol> DRUGDFRQ_col { get; set; }
    public List<stHdrOO4Oindex> DRUGDFRQ_idx { get; set; }

    public stHdrOO4Otbl DRUGDFRQ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return this.DRUGDFRQ_tab;
    }



    public DRUGDFRQ()
    {
        this.DRUGDFRQ_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId =  1, szName =   "Drug", siType =    96, lPrec =     10, lBegPos =      0, lEndPos =     11, lMaxLen =     11 },
            new stHdrOO4Ocol { siColId =  2, szName =   "Dose", siType =     1, lPrec =     25, lBegPos =     13, lEndPos =     39, lMaxLen =     26 },
            new stHdrOO4Ocol { siColId =  3, szName =   "DrugFrq", siType =    2, lPrec =     10, lBegPos =     41, lEndPos =     49, lMaxLen =      8 },
            new stHdrOO4Ocol { siColId =  4, szName =   "Default", siType =    2, lPrec =      5, lBegPos =     51, lEndPos =     59, lMaxLen =      8 }
        };

        // The primary key uses three of the four columns, leaving only Default outside it. lKeyLen
        // 51 is (11+2) for Drug, plus (26+2) for Dose, plus 10 for numeric DrugFrq.
        this.DRUGDFRQ_idx = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex { szTableName =  "DRUGDFRQ", siIdxId =     1, szName =    "DRUGDFRQ_PRIMARY", siPrimary =     1, siUnique =     1, siFldsInKey =     3, lKeyLen =    51, siColIdxId = new[] { (short)1, (short)2, (short)3} }
        };

        // lRecSize 61 is Default's lEndPos 59 plus 2. It is created after both lists so it can
        // reference them.
        this.DRUGDFRQ_tab = new stHdrOO4Otbl
        {
            szTableName =   "DRUGDFRQ",
            siNumCol =     4,
            lRecSize =    61,
            lBufSize =    74,
            pColumn = this.DRUGDFRQ_col,
            siNumIdx =     1,
            siPrimaryIdx =     0,
            pIndex = this.DRUGDFRQ_idx
        };
    }

}

}
