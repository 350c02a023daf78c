/*
 * Builds the fixed layout of the six-column EHRCAT table: a column list, an index list and a
 * header that points at both, which GetTableDefn returns. The constructor fills all three, so an
 * instance is ready as soon as it exists and needs no further setup call.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712;

public class EHRCAT
{
    /// <summary>
    /// Columns in siColId order; each one ends at lBegPos plus lMaxLen and the next begins two
    /// positions later, so Category spans 40 to 71 (40 + 31) and OpenMode starts at 73.
    /// </summary>
    public List<stHdrOO4Ocol> EHRCAT_col { get; set; }

    public List<stHdrOO4Oindex> EHRCAT_idx { get; set; }

    public stHdrOO4Otbl EHRCAT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return EHRCAT_tab;
    }

    public EHRCAT()
    {
        EHRCAT_col = [
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "EHRCat",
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
                szName = "Type",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Index",
                siType = 2,
                lPrec = 5,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Category",
                siType = 1,
                lPrec = 30,
                lBegPos = 40,
                lEndPos = 71,
                lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "OpenMode",
                siType = 2,
                lPrec = 5,
                lBegPos = 73,
                lEndPos = 81,
                lMaxLen = 8
            }
        ];
        // The EHROpts index allows duplicates (siUnique 0), while the EHRCat index is primary and
        // unique. siColIdxId holds 2 for EHROpts, matching that column's siColId.
        EHRCAT_idx = [
            new stHdrOO4Oindex
            {
                szTableName = "EHRCAT",
                siIdxId = 1,
                szName = "EHRCAT_EHROPTSKEY",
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
                szTableName = "EHRCAT",
                siIdxId = 2,
                szName = "EHRCAT_PRIMARY",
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

        // Assigned last because it stores references to the two lists, which stay null until they
        // are set above. siPrimaryIdx 1 is EHRCAT_PRIMARY's zero-based place in EHRCAT_idx, not
        // its siIdxId of 2; lRecSize 83 is OpenMode's end of 81 plus 2.
        EHRCAT_tab = new stHdrOO4Otbl
        {
            szTableName = "EHRCAT",
            siNumCol = 6,
            lRecSize = 83,
            lBufSize = 106,
            pColumn = EHRCAT_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EHRCAT_idx
        };
    }
}
