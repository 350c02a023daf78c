/*
 * Builds, in its constructor, a fixed description of the GROUPL table. It holds fifteen
 * stHdrOO4Ocol column entries: ids, a text description, two siType 12 values and a run of lPrec 5
 * numbers named Days0 to Days6, Daily and WorkSchType. It also holds three stHdrOO4Oindex entries
 * and a stHdrOO4Otbl entry that links both lists with counts, sizes and the primary index
 * position. GetTableDefn returns that entry after construction.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class GROUPL
{
    /// <summary>
    /// Columns in record order; list position plus one equals siColId, so Days0 to Days6 are ids 7
    /// to 13.
    /// </summary>
    public List<stHdrOO4Ocol> GROUPL_col { get; set; }
    public List<stHdrOO4Oindex> GROUPL_idx { get; set; }
    public stHdrOO4Otbl GROUPL_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return GROUPL_tab;
    }
    /// <summary>
    /// Columns, then indexes, then the table entry, since the table entry reads GROUPL_col and
    /// GROUPL_idx after they are set.
    /// </summary>
    public GROUPL()
    {
        GROUPL_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Each column starts two past the previous lEndPos. Description (siType 96, lPrec
               // 30) takes lMaxLen 31 and spans 30 to 61, so From starts at 63. Every other column
               // is 8 bytes, ending with WorkSchType at 163 to 171.
               siColId = 1,
               szName = @"GroupLayout",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"Clinic",
               siType = 2,
               lPrec = 10,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"ClinicTime",
               siType = 2,
               lPrec = 10,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"Description",
               siType = 96,
               lPrec = 30,
               lBegPos = 30,
               lEndPos = 61,
               lMaxLen = 31
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"From",
               siType = 12,
               lPrec = 1,
               lBegPos = 63,
               lEndPos = 71,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"To",
               siType = 12,
               lPrec = 1,
               lBegPos = 73,
               lEndPos = 81,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"Days0",
               siType = 2,
               lPrec = 5,
               lBegPos = 83,
               lEndPos = 91,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"Days1",
               siType = 2,
               lPrec = 5,
               lBegPos = 93,
               lEndPos = 101,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"Days2",
               siType = 2,
               lPrec = 5,
               lBegPos = 103,
               lEndPos = 111,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"Days3",
               siType = 2,
               lPrec = 5,
               lBegPos = 113,
               lEndPos = 121,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"Days4",
               siType = 2,
               lPrec = 5,
               lBegPos = 123,
               lEndPos = 131,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 12
            {
               siColId = 12,
               szName = @"Days5",
               siType = 2,
               lPrec = 5,
               lBegPos = 133,
               lEndPos = 141,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 13
            {
               siColId = 13,
               szName = @"Days6",
               siType = 2,
               lPrec = 5,
               lBegPos = 143,
               lEndPos = 151,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 14
            {
               siColId = 14,
               szName = @"Daily",
               siType = 2,
               lPrec = 5,
               lBegPos = 153,
               lEndPos = 161,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 15
            {
               siColId = 15,
               szName = @"WorkSchType",
               siType = 2,
               lPrec = 5,
               lBegPos = 163,
               lEndPos = 171,
               lMaxLen = 8
            }
        };  // End cols
        // Three entries added in siIdxId order, so siIdxId is list position plus one.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // Keys on Clinic (siColId 2) alone.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"GROUPL",
                 siIdxId = 1,
                 szName = @"GROUPL_CLINIC",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 2 }
                }
            ); 
            // The primary and unique key is GroupLayout (siColId 1), at zero-based position 1,
            // which is the value given to siPrimaryIdx.
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"GROUPL",
                 siIdxId = 2,
                 szName = @"GROUPL_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
            // The two-column key is ClinicTime then From (siColId 3 and 5), skipping Clinic.
            // lKeyLen is 2 × 10 = 20, with the siType 12 From column counting 10.
            localIndex.Add(new stHdrOO4Oindex  // 3
                {
                 szTableName = @"GROUPL",
                 siIdxId = 3,
                 szName = @"GROUPL_TIMEFROM",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 2,
                 lKeyLen = 20,
                 siColIdxId = new short[]{ 3,5 }
                }
            ); 
        GROUPL_idx = localIndex;

        // lRecSize 173 is WorkSchType's lEndPos 171 plus 2. siNumCol 15 and siNumIdx 3 must match
        // the list lengths.
        GROUPL_tab = new stHdrOO4Otbl
        {
            szTableName = @"GROUPL",
            siNumCol = 15,
            lRecSize = 173,
            lBufSize = 250,
            pColumn = GROUPL_col,
            siNumIdx = 3,
            siPrimaryIdx = 1,
            pIndex = GROUPL_idx
        };
    }
}
}
