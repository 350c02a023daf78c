/*
 * Describes the TXPDXTXH table as data, with five fixed-size columns, a single-column primary
 * index and a two-column secondary index. The constructor builds the columns, then the indexes,
 * then a table record holding references to both lists. GetTableDefn returns the record held in
 * TXPDXTXH_tab. Its first three columns match those of TXPDXTX, with one extra leading column, and
 * the layout rules are the same.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPDXTXH
 */

public class TXPDXTXH
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPDXTXH_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPDXTXH_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPDXTXH_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPDXTXH_tab;

    /// <summary>
    /// The lists must exist before the table record is built, because pColumn and pIndex take the
    /// references current at that time. siNumCol 5 and siNumIdx 2 are set by hand and must be
    /// changed along with any column or index added or removed.
    /// </summary>
    public TXPDXTXH()
    {

        // Column specifications
        TXPDXTXH_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Every column here uses the same 8-byte slot, and each one begins 2 bytes after
                // the previous slot ends. The five slots run 0–8 through 40–48, which gives
                // lRecSize 50 (48 + 2).
                siColId = 1,
                szName = "TxPDxTxH",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "TxPDx",
                siType =2,
                lPrec =10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "TxPTx",
                siType =2,
                lPrec =10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
        };

             // The primary key is column 1 only (lKeyLen 10). The second index covers columns 2
             // and 3 (TxPDx, TxPTx), so siFldsInKey is 2 and lKeyLen is 20. Index entries name
             // columns by siColId, not by list position.
             TXPDXTXH_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // This entry is first in the list, so the record's siPrimaryIdx is 0.
                         // Reordering the list means changing siPrimaryIdx to the new zero-based
                         // position of the entry whose siPrimary is 1.
                         szTableName = "TXPDXTXH",
            siIdxId =  1,
            szName =  "TXPDXTXH_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 1 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPDXTXH",
            siIdxId =  2,
            szName =  "TXPDXTXH_TXPDXTX",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  2,
            lKeyLen =  20,
            siColIdxId= new short[] { 2, 3 }
            },
        };

        // Data Specification including column specification and index specification
        TXPDXTXH_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPDXTXH",
            siNumCol =  5,
            lRecSize =  50,
            lBufSize =  74,
            pColumn =  TXPDXTXH_col,
            siNumIdx =  2,
            siPrimaryIdx =  0,
            pIndex =  TXPDXTXH_idx
        };

    }


}
} // End of namespace
