/*
 * Describes the three-column EHRCOLOR table, whose only index is a two-column primary key, and
 * returns the assembled header through GetTableDefn. The constructor fills every list before the
 * header, so callers need no particular call order.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712;

public class EHRCOLOR
{
    public List<stHdrOO4Ocol> EHRCOLOR_col { get; set; }

    public List<stHdrOO4Oindex> EHRCOLOR_idx { get; set; }

    public stHdrOO4Otbl EHRCOLOR_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return EHRCOLOR_tab;
    }

    public EHRCOLOR()
    {
        EHRCOLOR_col = [
            new stHdrOO4Ocol
            {
                siColId = 1,
                szName = "EHROpts",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Index",
                siType = 2,
                lPrec = 5,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Color",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            }
        ];
        // The single index combines EHROpts and Index (siColIdxId 1 and 2), so siFldsInKey is 2
        // and lKeyLen is 20. That is 10 per key field, as in the single-field indexes elsewhere.
        // Only the pair must be unique, so one EHROpts value can appear with many Index values.
        EHRCOLOR_idx = [
            new stHdrOO4Oindex
            {
                szTableName = "EHRCOLOR",
                siIdxId = 1,
                szName = "EHRCOLOR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId =
                [
                    1,
                    2
                ]
            }
        ];

        // siPrimaryIdx 0 selects the only entry of EHRCOLOR_idx. lRecSize 30 is Color's end of 28
        // plus 2.
        EHRCOLOR_tab = new stHdrOO4Otbl
        {
            szTableName = "EHRCOLOR",
            siNumCol = 3,
            lRecSize = 30,
            lBufSize = 42,
            pColumn = EHRCOLOR_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EHRCOLOR_idx
        };
    }
}
