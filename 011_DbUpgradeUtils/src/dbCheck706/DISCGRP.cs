/*
 * Describes the five-column DISCGRP layout and one primary index on DiscGrp, joined by the
 * constructor into the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706;

// DISCGRP
public class DISCGRP
{
    public List<stHdrOO4Ocol> DISCGRP_col { get; set; } = new()
    {
        new()
        {
            // DiscGrp has the same lPrec, lMaxLen and offsets here as DiscGrp in DISCGRIT: 6, 7,
            // and 0 to 7.
            siColId = 1,
            szName = "DiscGrp",
            siType = 96,
            lPrec = 6,
            lBegPos = 0,
            lEndPos = 7,
            lMaxLen = 7
        },
        new()
        {
            siColId = 2,
            szName = "Description",
            siType = 1,
            lPrec = 50,
            lBegPos = 9,
            lEndPos = 60,
            lMaxLen = 51
        },
        new()
        {
            siColId = 3,
            szName = "RoundOff",
            siType = 2,
            lPrec = 5,
            lBegPos = 62,
            lEndPos = 70,
            lMaxLen = 8
        },
        new()
        {
            siColId = 4,
            szName = "Inactive",
            siType = 2,
            lPrec = 5,
            lBegPos = 72,
            lEndPos = 80,
            lMaxLen = 8
        },
        new()
        {
            siColId = 5,
            szName = "Suspend",
            siType = 2,
            lPrec = 5,
            lBegPos = 82,
            lEndPos = 90,
            lMaxLen = 8
        }
    };

    public List<stHdrOO4Oindex> DISCGRP_idx { get; set; } = new()
    {
        new()
        {
            // The index is marked primary and unique over DiscGrp alone, and lKeyLen is its
            // lMaxLen 7 plus 2.
            szTableName = "DISCGRP",
            siIdxId = 1,
            szName = "DISCGRP_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 9,
            siColIdxId = new short[]
            {
                1
            }
        }
    };

    public stHdrOO4Otbl DISCGRP_tab { get; set; }

    /// <summary>
    /// Returns whatever DISCGRP_tab holds at the time of the call; because its setter is public, a
    /// caller can replace it after construction.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return DISCGRP_tab;
    }

    public DISCGRP()
    {
        // The three siType 2 columns each take 8 bytes followed by a two-byte gap (62 to 70, 72 to
        // 80, 82 to 90), so lRecSize is 90 + 2 = 92.
        DISCGRP_tab = new()
        {
            szTableName = "DISCGRP",
            siNumCol = 5,
            lRecSize = 92,
            lBufSize = 114,
            pColumn = DISCGRP_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = DISCGRP_idx
        };
    }
}
