/*
 * Builds, in its constructor, a fixed in-memory description of the AUDIT table. It holds eleven
 * stHdrOO4Ocol column entries, each with an id, name, type code, precision, byte span and maximum
 * length. It holds four stHdrOO4Oindex entries, which name their key columns by siColId. A single
 * stHdrOO4Otbl entry carries the table name, counts, sizes, the primary index and both lists.
 * GetTableDefn returns whatever AUDIT_tab holds, so it only gives a usable result once the
 * constructor has run.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
public partial class AUDIT
{
    /// <summary>
    /// Column entries in record order; list position plus one equals siColId, and siColId is the
    /// number that the index entries' siColIdxId arrays point at.
    /// </summary>
    public List<stHdrOO4Ocol> AUDIT_col { get; set; }
    public List<stHdrOO4Oindex> AUDIT_idx { get; set; }
    /// <summary>
    /// The setter is public, so replacing this value after construction changes what GetTableDefn
    /// returns without touching AUDIT_col or AUDIT_idx.
    /// </summary>
    public stHdrOO4Otbl AUDIT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    {
        return AUDIT_tab;
    }
    /// <summary>
    /// Builds the columns, then the indexes, then the table entry. The table entry must come last
    /// because it reads AUDIT_col and AUDIT_idx, which are still null until the earlier steps have
    /// run.
    /// </summary>
    public AUDIT()
    {
        AUDIT_col = new List<stHdrOO4Ocol>
        { // Columns
            new stHdrOO4Ocol  // 1
            {
               // Each column starts two past the previous column's lEndPos: Audit spans 0 to 8, so
               // Done starts at 10, and TrxId ends at 8270, so TxTrx starts at 8272. The siType 2
               // and 12 entries all use lMaxLen 8, while siType 1 and 96 entries use lPrec + 1,
               // e.g. Person 14 + 1 = 15.
               siColId = 1,
               szName = @"Audit",
               siType = 2,
               lPrec = 10,
               lBegPos = 0,
               lEndPos = 8,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 2
            {
               siColId = 2,
               szName = @"Done",
               siType = 12,
               lPrec = 1,
               lBegPos = 10,
               lEndPos = 18,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 3
            {
               siColId = 3,
               szName = @"HistId",
               siType = 2,
               lPrec = 10,
               lBegPos = 20,
               lEndPos = 28,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 4
            {
               siColId = 4,
               szName = @"NewValue",
               siType = 1,
               lPrec = 4000,
               lBegPos = 30,
               lEndPos = 4092,
               lMaxLen = 4001
            }
            , new stHdrOO4Ocol  // 5
            {
               siColId = 5,
               szName = @"OldValue",
               siType = 1,
               lPrec = 4000,
               lBegPos = 4094,
               lEndPos = 8156,
               lMaxLen = 4001
            }
            , new stHdrOO4Ocol  // 6
            {
               siColId = 6,
               szName = @"Person",
               siType = 96,
               lPrec = 14,
               lBegPos = 8158,
               lEndPos = 8173,
               lMaxLen = 15
            }
            , new stHdrOO4Ocol  // 7
            {
               siColId = 7,
               szName = @"Reason",
               siType = 96,
               lPrec = 64,
               lBegPos = 8175,
               lEndPos = 8240,
               lMaxLen = 65
            }
            , new stHdrOO4Ocol  // 8
            {
               siColId = 8,
               szName = @"Site",
               siType = 2,
               lPrec = 10,
               lBegPos = 8242,
               lEndPos = 8250,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 9
            {
               siColId = 9,
               szName = @"TableId",
               siType = 2,
               lPrec = 10,
               lBegPos = 8252,
               lEndPos = 8260,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 10
            {
               siColId = 10,
               szName = @"TrxId",
               siType = 2,
               lPrec = 10,
               lBegPos = 8262,
               lEndPos = 8270,
               lMaxLen = 8
            }
            , new stHdrOO4Ocol  // 11
            {
               siColId = 11,
               szName = @"TxTrx",
               siType = 2,
               lPrec = 10,
               lBegPos = 8272,
               lEndPos = 8280,
               lMaxLen = 8
            }
        };  // End cols
        // Entries are added in siIdxId order 1 to 4, so each entry's siIdxId is its list position
        // plus one.
        List<stHdrOO4Oindex> localIndex = new List<stHdrOO4Oindex>();
            // The key is HistId alone (siColId 3); the index name and the column name match only
            // after case is ignored.
            localIndex.Add(new stHdrOO4Oindex  // 1
                {
                 szTableName = @"AUDIT",
                 siIdxId = 1,
                 szName = @"AUDIT_HISTID",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 3 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 2
                {
                 szTableName = @"AUDIT",
                 siIdxId = 2,
                 szName = @"AUDIT_PRIMARY",
                 siPrimary = 1,
                 siUnique = 1,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 1 }
                }
            ); 
            // The three-column key is Site, TableId and TrxId (siColId 8, 9, 10), in that order.
            // siFldsInKey 3 matches the array length, and lKeyLen is 3 × 10 = 30, the same 10 per
            // field used by the single-column keys here.
            localIndex.Add(new stHdrOO4Oindex  // 3
                {
                 szTableName = @"AUDIT",
                 siIdxId = 3,
                 szName = @"AUDIT_TABLEID",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 3,
                 lKeyLen = 30,
                 siColIdxId = new short[]{ 8, 9, 10 }
                }
            ); 
            localIndex.Add(new stHdrOO4Oindex  // 4
                {
                 szTableName = @"AUDIT",
                 siIdxId = 4,
                 szName = @"AUDIT_TXTRX",
                 siPrimary = 0,
                 siUnique = 0,
                 siFldsInKey = 1,
                 lKeyLen = 10,
                 siColIdxId = new short[]{ 11 }
                }
            ); 
        AUDIT_idx = localIndex;

        // siNumCol 11 and siNumIdx 4 repeat the lengths of the two lists, so adding a column or
        // index means changing these counts as well. lRecSize 8282 is TxTrx's lEndPos 8280 plus
        // the same two-byte step used between columns.
        AUDIT_tab = new stHdrOO4Otbl
        {
            szTableName = @"AUDIT",
            siNumCol = 11,
            lRecSize = 8282,
            lBufSize = 8402,
            pColumn = AUDIT_col,
            siNumIdx = 4,
            siPrimaryIdx = 2,
            pIndex = AUDIT_idx
        };
    }
}
}
