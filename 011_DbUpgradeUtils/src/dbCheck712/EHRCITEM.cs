/*
 * Describes the eight-column EHRCITEM table as a column list, two indexes and a header that links
 * them, all built once in the constructor; GetTableDefn returns that header. Positions and counts
 * are written as literals, so changing one column means editing the positions of the columns after
 * it, lRecSize and siNumCol together.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712;

public class EHRCITEM
{
    public List<stHdrOO4Ocol> EHRCITEM_col { get; set; }

    public List<stHdrOO4Oindex> EHRCITEM_idx { get; set; }

    public stHdrOO4Otbl EHRCITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return EHRCITEM_tab;
    }

    public EHRCITEM()
    {
        // Type 2 columns take 8 positions whether lPrec is 5 or 10. Description (type 1, lPrec 60)
        // takes 61 positions, spanning 50 to 111, and Code (type 96, lPrec 7) takes 8, spanning
        // 113 to 121.
        EHRCITEM_col = [
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "EHRCItem",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "EHRCat",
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
                szName = "Code",
                siType = 96,
                lPrec = 7,
                lBegPos = 113,
                lEndPos = 121,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 123,
                lEndPos = 131,
                lMaxLen = 8
            }
        ];
        // EHRCITEM_EHRCATKEY covers column 2, EHRCat, a name also used by EHRCAT's first column;
        // with siUnique 0, many rows may share one EHRCat value. The primary key is column 1
        // alone.
        EHRCITEM_idx = [
            new stHdrOO4Oindex
            {
                szTableName = "EHRCITEM",
                siIdxId = 1,
                szName = "EHRCITEM_EHRCATKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId =
                [
                    2
                ]
            },
            new stHdrOO4Oindex
            {
                szTableName = "EHRCITEM",
                siIdxId = 2,
                szName = "EHRCITEM_PRIMARY",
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

        // siPrimaryIdx 1 is the list position of EHRCITEM_PRIMARY, the second entry. lRecSize 133
        // is Type's end of 131 plus the usual two-position gap, and siNumCol 8 repeats the column
        // count rather than reading it from the list.
        EHRCITEM_tab = new stHdrOO4Otbl
        {
            szTableName = "EHRCITEM",
            siNumCol = 8,
            lRecSize = 133,
            lBufSize = 162,
            pColumn = EHRCITEM_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EHRCITEM_idx
        };
    }
}
