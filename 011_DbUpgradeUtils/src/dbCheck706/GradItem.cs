/*
 * Builds, in its constructor, a fixed description of the GRADITEM table. It holds fifteen
 * stHdrOO4Ocol column entries and two stHdrOO4Oindex entries, a single-column one and a
 * three-column primary key. A stHdrOO4Otbl entry links both lists with their counts, sizes and
 * primary index position. GetTableDefn returns that entry, which is only filled in once the
 * constructor has run.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class GRADITEM
{
    /// <summary>
    /// Columns in record order; list position plus one equals siColId, the number used in the index
    /// key arrays.
    /// </summary>
    public List<stHdrOO4Ocol> GRADITEM_col { get; set; }
    public List<stHdrOO4Oindex> GRADITEM_idx { get; set; }
    public stHdrOO4Otbl GRADITEM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return GRADITEM_tab;
    }
    /// <summary>
    /// Columns, then indexes, then the table entry; the table entry reads both list properties,
    /// which are still null before their assignments run.
    /// </summary>
    public GRADITEM()
    {
        GRADITEM_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Each column starts two past the previous lEndPos. QuestionText (siType 96, lPrec
               // 40) takes lMaxLen 41 and spans 40 to 81, so Text starts at 83. Note (lPrec 4000,
               // lMaxLen 4001) spans 161 to 4162, putting Item at 4164. RelValue keeps lMaxLen 8
               // even with lPrec 0.
               siColId = 1,
               szName = @"Grading",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"TrxSpecific",
               siType = 2,
               lPrec = 5,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"Row",
               siType = 2,
               lPrec = 10,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"IsHeading",
               siType = 2,
               lPrec = 5,
               lBegPos = 30,
               lEndPos = 38,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"QuestionText",
               siType = 96,
               lPrec = 40,
               lBegPos = 40,
               lEndPos = 81,
               lMaxLen = 41
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"Text",
               siType = 96,
               lPrec = 6,
               lBegPos = 83,
               lEndPos = 90,
               lMaxLen = 7
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"Type",
               siType = 2,
               lPrec = 5,
               lBegPos = 92,
               lEndPos = 100,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"Id",
               siType = 2,
               lPrec = 10,
               lBegPos = 102,
               lEndPos = 110,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"Treatment",
               siType = 2,
               lPrec = 5,
               lBegPos = 112,
               lEndPos = 120,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"RelValue",
               siType = 2,
               lPrec = 0,
               lBegPos = 122,
               lEndPos = 130,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"Scheme",
               siType = 96,
               lPrec = 6,
               lBegPos = 132,
               lEndPos = 139,
               lMaxLen = 7
            }
            , new stHdrOO4Ocol  // 12
            {
               siColId = 12,
               szName = @"User",
               siType = 2,
               lPrec = 10,
               lBegPos = 141,
               lEndPos = 149,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 13
            {
               siColId = 13,
               szName = @"Date",
               siType = 12,
               lPrec = 1,
               lBegPos = 151,
               lEndPos = 159,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 14
            {
               siColId = 14,
               szName = @"Note",
               siType = 1,
               lPrec = 4000,
               lBegPos = 161,
               lEndPos = 4162,
               lMaxLen = 4001
            }
            , new stHdrOO4Ocol  // 15
            {
               siColId = 15,
               szName = @"Item",
               siType = 2,
               lPrec = 10,
               lBegPos = 4164,
               lEndPos = 4172,
               lMaxLen = 8
            }
        };  // End cols
        // Two entries added in siIdxId order, so siIdxId is list position plus one.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // GRADITEM_ID keys on Id (siColId 8), not on Grading or Item.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"GRADITEM",
                 siIdxId = 1,
                 szName = @"GRADITEM_ID",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 8 }
                }
            ); 
            // The primary and unique key is Grading, TrxSpecific and Row (siColId 1, 2, 3), in
            // that order. siFldsInKey 3 matches the array length, and lKeyLen is 3 × 10 = 30.
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"GRADITEM",
                 siIdxId = 2,
                 szName = @"GRADITEM_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 3,
                 lKeyLen = 30,
                 siColIdxId = new short[]{ 1, 2, 3 }
                }
            ); 
        GRADITEM_idx = localIndex;

        // siPrimaryIdx 1 is the primary entry's zero-based position in GRADITEM_idx; its siIdxId
        // is 2. lRecSize 4174 is Item's lEndPos 4172 plus 2. siNumCol 15 and siNumIdx 2 must track
        // the list lengths.
        GRADITEM_tab = new stHdrOO4Otbl
        {
            szTableName = @"GRADITEM",
            siNumCol = 15,
            lRecSize = 4174,
            lBufSize = 4234,
            pColumn = GRADITEM_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = GRADITEM_idx
        };
    }
}
}
