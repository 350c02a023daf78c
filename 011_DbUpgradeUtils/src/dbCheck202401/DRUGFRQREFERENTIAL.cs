/*
 * Defines the DRUGFRQREFERENTIAL table: five type 1 columns of lPrec 250, a unique primary index
 * on DrugFrqDescLike only, and a header built from both lists after they are filled. GetTableDefn
 * returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401;

public class DRUGFRQREFERENTIAL
{
    public List<stHdrOO4Ocol> DRUGFRQREFERENTIAL_col { get; set; }

    public List<stHdrOO4Oindex> DRUGFRQREFERENTIAL_idx { get; set; }

    public stHdrOO4Otbl DRUGFRQREFERENTIAL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => DRUGFRQREFERENTIAL_tab;

    public DRUGFRQREFERENTIAL()
    {
        // Every column is 251 bytes (lPrec 250 plus 1) followed by a 2-byte gap, so each lBegPos
        // is 253 past the previous one: 0, 253, 506, 759, 1012.
        DRUGFRQREFERENTIAL_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "DrugFrqDescLike", siType = 1, lPrec = 250, lBegPos = 0, lEndPos = 251, lMaxLen = 251 },
            new stHdrOO4Ocol { siColId = 2, szName = "Value", siType = 1, lPrec = 250, lBegPos = 253, lEndPos = 504, lMaxLen = 251 },
            new stHdrOO4Ocol { siColId = 3, szName = "UnitCode", siType = 1, lPrec = 250, lBegPos = 506, lEndPos = 757, lMaxLen = 251 },
            new stHdrOO4Ocol { siColId = 4, szName = "SystemCode", siType = 1, lPrec = 250, lBegPos = 759, lEndPos = 1010, lMaxLen = 251 },
            new stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 250, lBegPos = 1012, lEndPos = 1263, lMaxLen = 251 }
        };
        List<stHdrOO4Oindex> pIndex
            = new List<stHdrOO4Oindex>
            {
                new()
                {
                    // lKeyLen 253 is the key column's lMaxLen 251 plus 2, so the key covers one
                    // full column slot.
                    szTableName   = "DRUGFRQREFERENTIAL",
                    siIdxId       = 1,
                    szName        = "DRUGFRQREFERENTIAL_PK_CT",
                    siPrimary     = 1,
                    siUnique      = 1,
                    siFldsInKey   = 1,
                    lKeyLen       = 253,
                    siColIdxId = new short[]
                    {
                        1
                    }
                }
            };

        DRUGFRQREFERENTIAL_idx = pIndex;

        // lRecSize 1265 is Description's lEndPos 1263 plus 2, which is five slots of 253 bytes.
        // siNumCol 5 and siNumIdx 1 match the list counts.
        DRUGFRQREFERENTIAL_tab =
            new stHdrOO4Otbl
            {
                szTableName  = "DRUGFRQREFERENTIAL",
                siNumCol     = 5,
                lRecSize     = 1265,
                lBufSize     = 1278,
                pColumn      = DRUGFRQREFERENTIAL_col,
                siNumIdx     = 1,
                siPrimaryIdx = 0,
                pIndex       = DRUGFRQREFERENTIAL_idx
            };
    }
}
