/*
 * Describes the seven-column EHRDITEM table, its single primary index and a header that links both
 * lists. GetTableDefn returns that header. All values are fixed in the constructor, which builds
 * the lists first and the header last so that the header never receives a null list.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712;

public class EHRDITEM
{
    public List<stHdrOO4Ocol> EHRDITEM_col { get; set; }

    public List<stHdrOO4Oindex> EHRDITEM_idx { get; set; }

    public stHdrOO4Otbl EHRDITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return EHRDITEM_tab;
    }

    public EHRDITEM()
    {
        // Matches EHRCITEM's first six columns, with EHRDItem and EHRDCat as the first two, then
        // ends with DiagCode in place of Code and Type. DiagCode is type 96 with lPrec 8, so its
        // lMaxLen is 9 and it spans 113 to 122, one position wider than Code.
        EHRDITEM_col = [
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "EHRDItem",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "EHRDCat",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "IsHeading",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Parent",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Index",
                siType = 2,
                lPrec = 5,
                lBegPos = 40,
                lEndPos = 48,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Description",
                siType = 1,
                lPrec = 60,
                lBegPos = 50,
                lEndPos = 111,
                lMaxLen = 61
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "DiagCode",
                siType = 96,
                lPrec = 8,
                lBegPos = 113,
                lEndPos = 122,
                lMaxLen = 9
            }
        ];
        // Only the primary index on EHRDItem is defined. There is no counterpart to
        // EHRCITEM_EHRCATKEY on the EHRDCat column.
        EHRDITEM_idx = [
            new stHdrOO4Oindex
            {
                szTableName = "EHRDITEM",
                siIdxId = 1,
                szName = "EHRDITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                [
                    1
                ]
            }
        ];

        // lRecSize 124 is DiagCode's end of 122 plus 2. siNumCol 7 and siNumIdx 1 are literals
        // that must be kept equal to the list counts whenever columns or indexes are added.
        EHRDITEM_tab = new stHdrOO4Otbl
        {
            szTableName = "EHRDITEM",
            siNumCol = 7,
            lRecSize = 124,
            lBufSize = 150,
            pColumn = EHRDITEM_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EHRDITEM_idx
        };
    }
}
