/*
 * Builds, when constructed, a fixed description of the PERVAL table. It holds eight column
 * descriptors with their byte positions, one unique primary index over the first two columns, and
 * a table header that ties the two lists together with counts and sizes. The header holds the same
 * list objects as PERVAL_col and PERVAL_idx, and GetTableDefn returns that header without
 * rebuilding it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
   public class PERVAL
   {
    public System.Collections.Generic.List<stHdrOO4Ocol> PERVAL_col { get; set; }
    public System.Collections.Generic.List<stHdrOO4Oindex> PERVAL_idx { get; set; }
    /// <summary>
    /// This is assigned last in the constructor. Giving PERVAL_col or PERVAL_idx a new list
    /// afterwards leaves this header's pColumn and pIndex pointing at the old lists.
    /// </summary>
    public stHdrOO4Otbl PERVAL_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return this.PERVAL_tab;
    }

    public PERVAL() {
        // Each lEndPos is lBegPos plus lMaxLen, and the next column starts 2 past that end. Where
        // siType is 96 or 1, lMaxLen is lPrec plus 1; where it is 2, lMaxLen is 8. For example,
        // Description has lPrec 30, so lMaxLen is 31, it spans 24 to 55, and Alert starts at 57.
        PERVAL_col = new System.Collections.Generic.List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "PerCond",
                siType = 96,
                lPrec = 6,
                lBegPos = 0,
                lEndPos = 7,
                lMaxLen = 7
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "TextValue",
                siType = 96,
                lPrec = 2,
                lBegPos = 9,
                lEndPos = 12,
                lMaxLen = 3
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Value",
                siType = 2,
                lPrec = 0,
                lBegPos = 14,
                lEndPos = 22,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 24,
                lEndPos = 55,
                lMaxLen = 31
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Alert",
                siType = 2,
                lPrec = 5,
                lBegPos = 57,
                lEndPos = 65,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "KeyValue",
                siType = 96,
                lPrec = 1,
                lBegPos = 67,
                lEndPos = 69,
                lMaxLen = 2
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "ShiftKey",
                siType = 2,
                lPrec = 5,
                lBegPos = 71,
                lEndPos = 79,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "JumpKey",
                siType = 2,
                lPrec = 5,
                lBegPos = 81,
                lEndPos = 89,
                lMaxLen = 8
            }
        };
        // siColIdxId refers to columns by their 1-based siColId, so {1,2} means PerCond followed
        // by TextValue. siFldsInKey equals the array length.
        System.Collections.Generic.List<stHdrOO4Oindex> l_idx = new System.Collections.Generic.List<stHdrOO4Oindex>();
        l_idx.Add(new stHdrOO4Oindex()
        {
            szTableName = "PERVAL",
            siIdxId = 1,
            szName = "PERVAL_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 14,
            siColIdxId = new short[] {
                  1,2}
        });
        this.PERVAL_idx = l_idx;
        // This has to come after both lists are assigned, because the initializer reads PERVAL_col
        // and PERVAL_idx at this point. lRecSize 91 is the last end position, 89, plus 2.
        // siPrimaryIdx 0 is the zero-based position of PERVAL_PRIMARY in pIndex.
        this.PERVAL_tab = new stHdrOO4Otbl()
        {
            szTableName = "PERVAL",
            siNumCol = 8,
            lRecSize = 91,
            lBufSize = 114,
            pColumn = PERVAL_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = PERVAL_idx
        };
    }
   }
}
