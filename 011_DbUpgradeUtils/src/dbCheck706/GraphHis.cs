/*
 * Builds, in its constructor, a fixed description of the GRAPHHIS table. It holds seventeen
 * stHdrOO4Ocol column entries, all siType 2 except one siType 12. It holds three single-column
 * stHdrOO4Oindex entries and a stHdrOO4Otbl entry that joins them with counts, sizes and the
 * primary index position. GetTableDefn returns that entry. Its columns 4 to 17 carry the same
 * names, siType and lPrec as GRAPHP2's columns 1 to 14, so a change to one of those columns may
 * need making in both classes.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class GRAPHHIS
{
    /// <summary>
    /// Columns in record order; list position plus one equals siColId, which the index key arrays
    /// use.
    /// </summary>
    public List<stHdrOO4Ocol> GRAPHHIS_col { get; set; }
    public List<stHdrOO4Oindex> GRAPHHIS_idx { get; set; }
    public stHdrOO4Otbl GRAPHHIS_tab { get; set; }

    /// <summary>
    /// Returns the current GRAPHHIS_tab, which the constructor sets and the public setter can
    /// replace.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return GRAPHHIS_tab;
    }
    /// <summary>
    /// Columns, then indexes, then the table entry, because the table entry reads GRAPHHIS_col and
    /// GRAPHHIS_idx after they are assigned.
    /// </summary>
    public GRAPHHIS()
    {
        GRAPHHIS_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Every column is 8 bytes long with a two-byte step to the next start. GraphHis
               // spans 0 to 8, HistoryType 10 to 18, and the seventeenth column, TxPTx, spans 160
               // to 168. The lPrec 5 columns (HistoryType, Deleted, FillStyle) use the same 8
               // bytes as the lPrec 10 ones.
               siColId = 1,
               szName = @"GraphHis",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"HistoryType",
               siType = 2,
               lPrec = 5,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"Deleted",
               siType = 2,
               lPrec = 5,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"Auto",
               siType = 2,
               lPrec = 10,
               lBegPos = 30,
               lEndPos = 38,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"PId",
               siType = 2,
               lPrec = 10,
               lBegPos = 40,
               lEndPos = 48,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"Site",
               siType = 2,
               lPrec = 10,
               lBegPos = 50,
               lEndPos = 58,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"ModifiedDateTime",
               siType = 12,
               lPrec = 1,
               lBegPos = 60,
               lEndPos = 68,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"Start",
               siType = 2,
               lPrec = 10,
               lBegPos = 70,
               lEndPos = 78,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"End",
               siType = 2,
               lPrec = 10,
               lBegPos = 80,
               lEndPos = 88,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"Color",
               siType = 2,
               lPrec = 10,
               lBegPos = 90,
               lEndPos = 98,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"Type",
               siType = 2,
               lPrec = 10,
               lBegPos = 100,
               lEndPos = 108,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 12
            {
               siColId = 12,
               szName = @"Status",
               siType = 2,
               lPrec = 10,
               lBegPos = 110,
               lEndPos = 118,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 13
            {
               siColId = 13,
               szName = @"Surface",
               siType = 2,
               lPrec = 10,
               lBegPos = 120,
               lEndPos = 128,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 14
            {
               siColId = 14,
               szName = @"TxId",
               siType = 2,
               lPrec = 10,
               lBegPos = 130,
               lEndPos = 138,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 15
            {
               siColId = 15,
               szName = @"FillStyle",
               siType = 2,
               lPrec = 5,
               lBegPos = 140,
               lEndPos = 148,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 16
            {
               siColId = 16,
               szName = @"Audit",
               siType = 2,
               lPrec = 10,
               lBegPos = 150,
               lEndPos = 158,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 17
            {
               siColId = 17,
               szName = @"TxPTx",
               siType = 2,
               lPrec = 10,
               lBegPos = 160,
               lEndPos = 168,
               lMaxLen = 8
            }
        };  // End cols
        // Three entries added in siIdxId order, so siIdxId is list position plus one.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // Keys on Auto (siColId 4), the first of the columns GRAPHHIS shares with GRAPHP2.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"GRAPHHIS",
                 siIdxId = 1,
                 szName = @"GRAPHHIS_AUTO",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 4 }
                }
            ); 
            // Keys on PId (siColId 5) alone. GRAPHP2's PId index also adds Site and
            // ModifiedDateTime to the key.
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"GRAPHHIS",
                 siIdxId = 2,
                 szName = @"GRAPHHIS_PID",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 5 }
                }
            ); 
            // The primary and unique key is GraphHis (siColId 1). It is the third entry, so its
            // zero-based position is 2, the value given to siPrimaryIdx below.
            localIndex.Add(new stHdrOO4Oindex  // 3
                {
                 szTableName = @"GRAPHHIS",
                 siIdxId = 3,
                 szName = @"GRAPHHIS_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
        GRAPHHIS_idx = localIndex;

        // lRecSize 170 is TxPTx's lEndPos 168 plus 2. siNumCol 17 and siNumIdx 3 repeat the list
        // lengths and must be changed with them.
        GRAPHHIS_tab = new stHdrOO4Otbl
        {
            szTableName = @"GRAPHHIS",
            siNumCol = 17,
            lRecSize = 170,
            lBufSize = 266,
            pColumn = GRAPHHIS_col,
            siNumIdx = 3,
            siPrimaryIdx = 2,
            pIndex = GRAPHHIS_idx
        };
    }
}
}
