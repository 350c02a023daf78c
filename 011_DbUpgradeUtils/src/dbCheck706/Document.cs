/*
 * Builds, in its constructor, a fixed in-memory description of the DOCUMENT table. It holds
 * twenty-nine stHdrOO4Ocol column entries, most of them named by a letter and number. It holds
 * fifteen stHdrOO4Oindex entries, every one keyed on a single column. A stHdrOO4Otbl entry pulls
 * the counts, record and buffer sizes, the primary index position and both lists together.
 * GetTableDefn returns that table entry. The column ids used in the index key arrays are list
 * positions, not the numbers inside the column names, so a column inserted mid-list shifts every
 * later id and every key array that refers to them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public partial class DOCUMENT
{
    /// <summary>
    /// Twenty-nine column entries; list position plus one equals siColId. siColId, not the digits
    /// in szName, is what the index key arrays use, so C753 is referred to as 4.
    /// </summary>
    public List<stHdrOO4Ocol> DOCUMENT_col { get; set; }
    public List<stHdrOO4Oindex> DOCUMENT_idx { get; set; }
    /// <summary>
    /// The setter is public, so replacing this value after construction changes what GetTableDefn
    /// returns without rebuilding the column or index lists.
    /// </summary>
    public stHdrOO4Otbl DOCUMENT_tab { get; set; }

    /// <summary>
    /// Returns the table entry as it stands; DOCUMENT_tab is set only by the constructor or a
    /// caller using the public setter.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return DOCUMENT_tab;
    }
    /// <summary>
    /// Builds the columns, then the indexes, then the table entry. The table entry must be last
    /// because it reads DOCUMENT_col and DOCUMENT_idx, which are null until the earlier steps
    /// assign them.
    /// </summary>
    public DOCUMENT()
    {
        // siType 1, 3 and 96 columns take lMaxLen of lPrec plus one: C761 255 → 256, C762 to C771
        // 1 → 2, C893 129 → 130. siType 2 columns keep lMaxLen 8 whatever their lPrec is, e.g.
        // C1784 with lPrec 5. The names skip C766, so siColId 17 is C767 and ids cannot be worked
        // out from names.
        DOCUMENT_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // The numeric columns sit 8 bytes wide with a two-byte step between them. C750
               // spans 0 to 8 and C751 spans 10 to 18, continuing to C760 at 100 to 108, so C761
               // starts at 110 and its 256 bytes end at 366.
               siColId = 1,
               szName = @"C750",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"C751",
               siType = 2,
               lPrec = 10,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"C752",
               siType = 2,
               lPrec = 10,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"C753",
               siType = 2,
               lPrec = 10,
               lBegPos = 30,
               lEndPos = 38,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"C754",
               siType = 2,
               lPrec = 10,
               lBegPos = 40,
               lEndPos = 48,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"C755",
               siType = 2,
               lPrec = 10,
               lBegPos = 50,
               lEndPos = 58,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"C756",
               siType = 2,
               lPrec = 10,
               lBegPos = 60,
               lEndPos = 68,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"C757",
               siType = 2,
               lPrec = 10,
               lBegPos = 70,
               lEndPos = 78,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"C758",
               siType = 2,
               lPrec = 10,
               lBegPos = 80,
               lEndPos = 88,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"C759",
               siType = 2,
               lPrec = 10,
               lBegPos = 90,
               lEndPos = 98,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"C760",
               siType = 2,
               lPrec = 10,
               lBegPos = 100,
               lEndPos = 108,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 12
            {
               siColId = 12,
               szName = @"C761",
               siType = 1,
               lPrec = 255,
               lBegPos = 110,
               lEndPos = 366,
               lMaxLen = 256
            }
            , new stHdrOO4Ocol  // 13
            {
               siColId = 13,
               szName = @"C762",
               siType = 1,
               lPrec = 1,
               lBegPos = 368,
               lEndPos = 370,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 14
            {
               siColId = 14,
               szName = @"C763",
               siType = 1,
               lPrec = 1,
               lBegPos = 372,
               lEndPos = 374,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 15
            {
               siColId = 15,
               szName = @"C764",
               siType = 1,
               lPrec = 1,
               lBegPos = 376,
               lEndPos = 378,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 16
            {
               siColId = 16,
               szName = @"C765",
               siType = 1,
               lPrec = 1,
               lBegPos = 380,
               lEndPos = 382,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 17
            {
               siColId = 17,
               szName = @"C767",
               siType = 1,
               lPrec = 1,
               lBegPos = 384,
               lEndPos = 386,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 18
            {
               siColId = 18,
               szName = @"C768",
               siType = 1,
               lPrec = 1,
               lBegPos = 388,
               lEndPos = 390,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 19
            {
               siColId = 19,
               szName = @"C769",
               siType = 1,
               lPrec = 1,
               lBegPos = 392,
               lEndPos = 394,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 20
            {
               siColId = 20,
               szName = @"C770",
               siType = 1,
               lPrec = 1,
               lBegPos = 396,
               lEndPos = 398,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 21
            {
               siColId = 21,
               szName = @"C771",
               siType = 1,
               lPrec = 1,
               lBegPos = 400,
               lEndPos = 402,
               lMaxLen = 2
            }
            , new stHdrOO4Ocol  // 22
            {
               siColId = 22,
               szName = @"C772",
               siType = 2,
               lPrec = 10,
               lBegPos = 404,
               lEndPos = 412,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 23
            {
               siColId = 23,
               szName = @"C893",
               siType = 3,
               lPrec = 129,
               lBegPos = 414,
               lEndPos = 545,
               lMaxLen = 130
            }
            , new stHdrOO4Ocol  // 24
            {
               siColId = 24,
               szName = @"C1783",
               siType = 2,
               lPrec = 10,
               lBegPos = 547,
               lEndPos = 555,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 25
            {
               siColId = 25,
               szName = @"C1784",
               siType = 2,
               lPrec = 5,
               lBegPos = 557,
               lEndPos = 565,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 26
            {
               siColId = 26,
               szName = @"C2928",
               siType = 2,
               lPrec = 10,
               lBegPos = 567,
               lEndPos = 575,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 27
            {
               siColId = 27,
               szName = @"C2929",
               siType = 2,
               lPrec = 10,
               lBegPos = 577,
               lEndPos = 585,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 28
            {
               siColId = 28,
               szName = @"C750s",
               siType = 2,
               lPrec = 10,
               lBegPos = 587,
               lEndPos = 595,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 29
            {
               siColId = 29,
               szName = @"C751s",
               siType = 2,
               lPrec = 10,
               lBegPos = 597,
               lEndPos = 605,
               lMaxLen = 8
            }
        };  // End cols
        // Fifteen index entries are added in siIdxId order, so siIdxId is list position plus one.
        // DOCUMENT_PRIMARY is added last, at siIdxId 15 and list position 14.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // Keys on siColId 7, the column named C756. This is one of the few entries here whose
            // index name does not repeat its key column's name.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 1,
                 szName = @"DOCUMENT_BASEDON",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 7 }
                }
            ); 
            // DOCUMENT_C753 keys on siColId 4, the column named C753. The following entries pair
            // the same way: C754 → 5, C755 → 6, C758 → 9.
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 2,
                 szName = @"DOCUMENT_C753",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 4 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 3
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 3,
                 szName = @"DOCUMENT_C754",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 5 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 4
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 4,
                 szName = @"DOCUMENT_C755",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 6 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 5
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 5,
                 szName = @"DOCUMENT_C758",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 9 }
                }
            ); 
            // lKeyLen 40 is written out here rather than computed. It differs both from the 10
            // used by the numeric single-column keys and from C761's lMaxLen of 256.
            localIndex.Add(new stHdrOO4Oindex  // 6
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 6,
                 szName = @"DOCUMENT_C761",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 40,
                 siColIdxId = new short[]{ 12 }
                }
            ); 
            // C772 is siColId 22, the one siType 2 column placed after the block of one-character
            // siType 1 columns C762 to C771.
            localIndex.Add(new stHdrOO4Oindex  // 7
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 7,
                 szName = @"DOCUMENT_C772",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 22 }
                }
            ); 
            // C893 is the only siType 3 column in the table; its key uses lKeyLen 30 against the
            // column's lMaxLen of 130.
            localIndex.Add(new stHdrOO4Oindex  // 8
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 8,
                 szName = @"DOCUMENT_C893",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 30,
                 siColIdxId = new short[]{ 23 }
                }
            ); 
            // C1784 has lPrec 5 but still gets lKeyLen 10, like the lPrec 10 columns, so key
            // length here does not follow lPrec.
            localIndex.Add(new stHdrOO4Oindex  // 9
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 9,
                 szName = @"DOCUMENT_C1784",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 25 }
                }
            ); 
            // Keys on C2928 (siColId 26). Its neighbour C2929 (siColId 27) has no index of its own
            // in this list.
            localIndex.Add(new stHdrOO4Oindex  // 10
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 10,
                 szName = @"DOCUMENT_C2928",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 26 }
                }
            ); 
            // C750, C751 and C752 (siColId 1 to 3) are indexed after the later columns. Their
            // siIdxId values 11 to 13 follow the order they were added, not column order.
            localIndex.Add(new stHdrOO4Oindex  // 11
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 11,
                 szName = @"DOCUMENT_C750",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 12
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 12,
                 szName = @"DOCUMENT_C751",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 2 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 13
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 13,
                 szName = @"DOCUMENT_C752",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 3 }
                }
            ); 
            // DOCUMENT_MYACTIV keys on siColId 11, the column named C760.
            localIndex.Add(new stHdrOO4Oindex  // 14
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 14,
                 szName = @"DOCUMENT_MYACTIV",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 11 }
                }
            ); 
            // Primary and unique key on C757 (siColId 8). The table entry's siPrimaryIdx of 14 is
            // this entry's zero-based position in DOCUMENT_idx, not its siIdxId of 15.
            localIndex.Add(new stHdrOO4Oindex  // 15
                {
                 szTableName = @"DOCUMENT",
                 siIdxId = 15,
                 szName = @"DOCUMENT_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 8 }
                }
            ); 
        DOCUMENT_idx = localIndex;

        // siNumCol 29 and siNumIdx 15 repeat the list lengths and must be changed along with them.
        // lRecSize 607 is C751s's lEndPos 605 plus 2. lBufSize 706 is a literal, not worked out
        // from the other values in this class.
        DOCUMENT_tab = new stHdrOO4Otbl
        {
            szTableName = @"DOCUMENT",
            siNumCol = 29,
            lRecSize = 607,
            lBufSize = 706,
            pColumn = DOCUMENT_col,
            siNumIdx = 15,
            siPrimaryIdx = 14,
            pIndex = DOCUMENT_idx
        };
    }
}
}
