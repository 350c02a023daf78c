/*
 * Describes the five-column EHRDCAT table with a single primary index and a header that references
 * both lists, built in the constructor and returned by GetTableDefn. Nothing is read or checked at
 * run time; every position and count is a literal.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712;

public class EHRDCAT
{
    public List<stHdrOO4Ocol> EHRDCAT_col { get; set; }

    public List<stHdrOO4Oindex> EHRDCAT_idx { get; set; }

    public stHdrOO4Otbl EHRDCAT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return EHRDCAT_tab;
    }

    public EHRDCAT()
    {
        // The same columns as EHRCAT, with a first column named EHRDCat and no Type column. Every
        // later column therefore starts 10 positions earlier: Category spans 30 to 61 instead of
        // 40 to 71, and OpenMode starts at 63 instead of 73.
        EHRDCAT_col = [
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "EHRDCat",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "EHROpts",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Index",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Category",
                siType = 1,
                lPrec = 30,
                lBegPos = 30,
                lEndPos = 61,
                lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "OpenMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 63,
                lEndPos = 71,
                lMaxLen = 8
            }
        ];
        // Only a primary index on EHRDCat is defined. Unlike EHRCAT, no index is declared on
        // EHROpts here, so a table built from this definition has none on that column.
        EHRDCAT_idx = [
            new stHdrOO4Oindex
            {
                szTableName = "EHRDCAT",
                siIdxId = 1,
                szName = "EHRDCAT_PRIMARY",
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

        // siPrimaryIdx 0 points at the sole index. lRecSize 73 is OpenMode's end of 71 plus 2, and
        // siNumCol 5 must match the length of EHRDCAT_col by hand.
        EHRDCAT_tab = new stHdrOO4Otbl
        {
            szTableName = "EHRDCAT",
            siNumCol = 5,
            lRecSize = 73,
            lBufSize = 90,
            pColumn = EHRDCAT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EHRDCAT_idx
        };
    }
}
