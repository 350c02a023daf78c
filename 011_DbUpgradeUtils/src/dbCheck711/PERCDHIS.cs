/*
 * Describes the PERCDHIS table in its constructor, with 12 column records, two indexes and a table
 * record referencing both lists. Its columns 2 to 12 carry the same names, type codes, precisions
 * and lengths as the 11 PERCODIS columns, shifted 10 bytes right by the leading PerCdHis column.
 * Every offset, count and size is a literal. A change to the shared columns needs matching edits
 * in both tables' offsets, lRecSize and key lengths.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
public class PERCDHIS
{
    public List<stHdrOO4Ocol> PERCDHIS_col { get; set; }
    public List<stHdrOO4Oindex> PERCDHIS_idx { get; set; }
    public stHdrOO4Otbl PERCDHIS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return PERCDHIS_tab;
    }

    public PERCDHIS()
    {
        // Column lengths vary here, but the spacing rule still holds: lEndPos = lBegPos + lMaxLen,
        // and the next column starts 2 bytes later. For example, ProdType spans 20..22, Provider
        // 24..35 and PerCond 37..44, so Section starts at 46. For these three columns lMaxLen is
        // one more than lPrec.
        PERCDHIS_col = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // siColId runs from 1 to 12; the indexes below use these ids, so PerCondDis is
                // referred to as 2.
                siColId = 1,
                szName = "PerCdHis",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "PerCondDis",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "ProdType",
                siType = 96,
                lPrec = 1,
                lBegPos = 20,
                lEndPos = 22,
                lMaxLen = 2
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Provider",
                siType = 96,
                lPrec = 10,
                lBegPos = 24,
                lEndPos = 35,
                lMaxLen = 11
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "PerCond",
                siType = 96,
                lPrec = 6,
                lBegPos = 37,
                lEndPos = 44,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Section",
                siType = 2,
                lPrec = 5,
                lBegPos = 46,
                lEndPos = 54,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 56,
                lEndPos = 64,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 66,
                lEndPos = 74,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "Chart",
                siType = 2,
                lPrec = 5,
                lBegPos = 76,
                lEndPos = 84,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 10,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 86,
                lEndPos = 94,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 11,
                szName = "Audit",
                siType = 2,
                lPrec = 10,
                lBegPos = 96,
                lEndPos = 104,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 12,
                szName = "SiteRestricted",
                siType = 2,
                lPrec = 5,
                lBegPos = 106,
                lEndPos = 114,
                lMaxLen = 8
            }
        };
        // This local hides the PERCDHIS_idx property and is stored into it below. Both
        // single-column keys are on 8-byte columns, giving lKeyLen 10.
        List<stHdrOO4Oindex> PERCDHIS_idx = new List<stHdrOO4Oindex>();
        // Non-unique index on PerCondDis (siColId 2), added before the primary index, which pushes
        // the primary to position 1.
        PERCDHIS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PERCDHIS",
            siIdxId = 1,
            szName = "PERCDHIS_PERCONDDIS",
            siPrimary = 0,
            siUnique = 0,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 2 }
        });
        // Unique primary key on PerCdHis (siColId 1), at zero-based list position 1, which is the
        // value used for siPrimaryIdx below.
        PERCDHIS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "PERCDHIS",
            siIdxId = 2,
            szName = "PERCDHIS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        this.PERCDHIS_idx = PERCDHIS_idx;
        
        // lRecSize 116 is SiteRestricted's lEndPos, 114, plus 2. siPrimaryIdx 1 must follow the
        // order of the Add calls above, and siNumCol 12 and siNumIdx 2 must follow the list sizes;
        // none of these is computed from the lists.
        PERCDHIS_tab = new stHdrOO4Otbl
        {
            szTableName = "PERCDHIS",
            siNumCol = 12,
            lRecSize = 116,
            lBufSize = 170,
            pColumn = PERCDHIS_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = PERCDHIS_idx
        };
    }
}
}
