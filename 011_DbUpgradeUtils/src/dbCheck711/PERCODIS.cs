/*
 * Describes the PERCODIS table in its constructor, with 11 column records, a unique primary index
 * and a four-column non-unique index, all given as literals. The table record stores references to
 * both lists, so the properties and the record returned by GetTableDefn share the same list
 * objects. Offsets, key lengths and sizes are not derived from one another here and must be kept
 * consistent by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PERCODIS
{
    public List<stHdrOO4Ocol> PERCODIS_col { get; set; }
    public List<stHdrOO4Oindex> PERCODIS_idx { get; set; }
    public stHdrOO4Otbl PERCODIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PERCODIS_tab;
    }

    public PERCODIS()
    {
        // Mixed-length columns keep the spacing rule lEndPos = lBegPos + lMaxLen, with 2 bytes
        // before the next column. For example, ProdType spans 10..12, Provider 14..25 and PerCond
        // 27..34, so Section starts at 36.
        PERCODIS_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // siColId runs from 1 to 11, and the indexes below refer to columns by this id.
                siColId = 1,
                szName = "PerCondDis",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 10,
                lEndPos = 12,
                lMaxLen = 2
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 14,
                lEndPos = 25,
                lMaxLen = 11
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "PerCond",
                siType = 96,
                lPrec = 6,
                lBegPos = 27,
                lEndPos = 34,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Section",
                siType = 2,
                lPrec = 5,
                lBegPos = 36,
                lEndPos = 44,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 46,
                lEndPos = 54,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 56,
                lEndPos = 64,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Chart",
                siType = 2,
                lPrec = 5,
                lBegPos = 66,
                lEndPos = 74,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 76,
                lEndPos = 84,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 10,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 86,
                lEndPos = 94,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 11,
                szName = "SiteRestricted",
                siType = 2,
                lPrec = 5,
                lBegPos = 96,
                lEndPos = 104,
                lMaxLen = 8
            }
        };
        // This local hides the PERCODIS_idx property until the this-qualified assignment below.
        List<stHdrOO4Oindex> PERCODIS_idx = new List<stHdrOO4Oindex>();
        // Unique primary key on PerCondDis, added first so that its position matches siPrimaryIdx
        // 0.
        PERCODIS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PERCODIS",
            siIdxId = 1,
            szName = "PERCODIS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });
        // Non-unique key over ProdType, Provider, PerCond and Section in that order. lKeyLen is
        // the sum of lMaxLen + 2 over those columns: (2+2)+(11+2)+(7+2)+(8+2) = 4+13+9+10 = 36.
        PERCODIS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PERCODIS",
            siIdxId = 2,
            szName = "PERCODIS_PROVIDER",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 4,
            lKeyLen = 36,
            siColIdxId = new short[] { 2, 3, 4, 5 }
        });

        this.PERCODIS_idx = PERCODIS_idx;
        
        // lRecSize 106 is SiteRestricted's lEndPos, 104, plus 2. siNumCol 11 and siNumIdx 2 repeat
        // the list counts, and lBufSize is a separate literal.
        PERCODIS_tab = new stHdrOO4Otbl
        {
            szTableName = "PERCODIS",
            siNumCol = 11,
            lRecSize = 106,
            lBufSize = 154,
            pColumn = PERCODIS_col,
            siNumIdx = 2,
            siPrimaryIdx = 0,
            pIndex = PERCODIS_idx
        };
    }
}
}
