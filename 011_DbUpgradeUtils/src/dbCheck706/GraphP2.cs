/*
 * Builds, in its constructor, a fixed description of the GRAPHP2 table. It holds fourteen
 * stHdrOO4Ocol column entries, three stHdrOO4Oindex entries and a stHdrOO4Otbl entry that ties
 * them together. GetTableDefn returns that entry once the constructor has run. The columns match
 * GRAPHHIS's columns 4 to 17 in name, siType and lPrec, but here they start at siColId 1. Key
 * arrays written for one class therefore cannot be copied to the other.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public class GRAPHP2
{
    /// <summary>
    /// Columns in record order; list position plus one equals siColId, which the index key arrays
    /// use.
    /// </summary>
    public List<stHdrOO4Ocol> GRAPHP2_col { get; set; }
    public List<stHdrOO4Oindex> GRAPHP2_idx { get; set; }
    public stHdrOO4Otbl GRAPHP2_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return GRAPHP2_tab;
    }
    /// <summary>
    /// Columns, then indexes, then the table entry, because the table entry reads both list
    /// properties and they are null until assigned.
    /// </summary>
    public GRAPHP2()
    {
        GRAPHP2_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Each column is 8 bytes with a two-byte step: Auto spans 0 to 8, PId 10 to 18, and
               // TxPTx, the fourteenth, spans 130 to 138. ModifiedDateTime is siType 12 with lPrec
               // 1 yet takes the same 8 bytes.
               siColId = 1,
               szName = @"Auto",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"PId",
               siType = 2,
               lPrec = 10,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"Site",
               siType = 2,
               lPrec = 10,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"ModifiedDateTime",
               siType = 12,
               lPrec = 1,
               lBegPos = 30,
               lEndPos = 38,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"Start",
               siType = 2,
               lPrec = 10,
               lBegPos = 40,
               lEndPos = 48,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"End",
               siType = 2,
               lPrec = 10,
               lBegPos = 50,
               lEndPos = 58,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"Color",
               siType = 2,
               lPrec = 10,
               lBegPos = 60,
               lEndPos = 68,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"Type",
               siType = 2,
               lPrec = 10,
               lBegPos = 70,
               lEndPos = 78,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"Status",
               siType = 2,
               lPrec = 10,
               lBegPos = 80,
               lEndPos = 88,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"Surface",
               siType = 2,
               lPrec = 10,
               lBegPos = 90,
               lEndPos = 98,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"TxId",
               siType = 2,
               lPrec = 10,
               lBegPos = 100,
               lEndPos = 108,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 12
            {
               siColId = 12,
               szName = @"FillStyle",
               siType = 2,
               lPrec = 5,
               lBegPos = 110,
               lEndPos = 118,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 13
            {
               siColId = 13,
               szName = @"Audit",
               siType = 2,
               lPrec = 10,
               lBegPos = 120,
               lEndPos = 128,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 14
            {
               siColId = 14,
               szName = @"TxPTx",
               siType = 2,
               lPrec = 10,
               lBegPos = 130,
               lEndPos = 138,
               lMaxLen = 8
            }
        };  // End cols
        // Three entries added in siIdxId order, so siIdxId is list position plus one.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // The three-column key is PId, Site and ModifiedDateTime (siColId 2, 3, 4), in that
            // order. lKeyLen is 3 × 10 = 30, so the siType 12 column counts 10 like the numeric
            // ones.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"GRAPHP2",
                 siIdxId = 1,
                 szName = @"GRAPHP2_PId",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 3,
                 lKeyLen = 30,
                 siColIdxId = new short[]{ 2,3,4 }
                }
            ); 
            // The primary and unique key is Auto (siColId 1). Its zero-based position 1 is the
            // siPrimaryIdx value below.
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"GRAPHP2",
                 siIdxId = 2,
                 szName = @"GRAPHP2_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
            // Keys on TxId, which is siColId 11 here but siColId 14 in GRAPHHIS.
            localIndex.Add(new stHdrOO4Oindex  // 3
                {
                 szTableName = @"GRAPHP2",
                 siIdxId = 3,
                 szName = @"GRAPHP2_TxId",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 11 }
                }
            ); 
        GRAPHP2_idx = localIndex;

        // lRecSize 140 is TxPTx's lEndPos 138 plus 2. siNumCol 14 and siNumIdx 3 must match the
        // list lengths.
        GRAPHP2_tab = new stHdrOO4Otbl
        {
            szTableName = @"GRAPHP2",
            siNumCol = 14,
            lRecSize = 140,
            lBufSize = 218,
            pColumn = GRAPHP2_col,
            siNumIdx = 3,
            siPrimaryIdx = 1,
            pIndex = GRAPHP2_idx
        };
    }
}
}
