/*
 * Defines the DRUGFRQ table: three columns keyed by a unique primary index on DrugFrq, plus a
 * header built from both lists once they exist. GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DRUGFRQ
{
    public List<stHdrOO4Ocol> DRUGFRQ_col { get; set; }

    public List<stHdrOO4Oindex> DRUGFRQ_idx { get; set; }

    public stHdrOO4Otbl DRUGFRQ_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DRUGFRQ_tab;

    public DRUGFRQ()
    {
        // The key column DrugFrq is type 2, so it takes 8 bytes from offset 0. Description, with
        // lPrec 250, needs 251 bytes and spans 10 to 261.
        DRUGFRQ_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "DrugFrq", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 250, lBegPos = 10, lEndPos = 261, lMaxLen = 251 },
            new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 263, lEndPos = 271, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 10 is DrugFrq's lMaxLen 8 plus 2.
                    szTableName   = "DRUGFRQ",
                    siIdxId       = 1,
                    szName        = "DRUGFRQ_PRIMARY",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 10,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };

        DRUGFRQ_idx = pIndex;

        // lRecSize 273 is Inactive's lEndPos 271 plus 2, and siNumCol 3 counts the column list.
        DRUGFRQ_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DRUGFRQ",
                siNumCol     = 3,
                lRecSize     = 273,
                lBufSize     = 282,
                pColumn      = DRUGFRQ_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = DRUGFRQ_idx
            };
    }
}
