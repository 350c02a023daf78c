/*
 * Describes the TXPNOHIS table as data: nine columns, including siType 12 and siType 96 columns
 * alongside the siType 2 and siType 1 kinds, plus two indexes. The constructor creates the
 * columns, then the indexes, then a table record pointing at both lists. GetTableDefn returns that
 * record. The columns extend TXPNOTE's layout with one extra leading 8-byte column, so later
 * offsets are 10 higher than there.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPNOHIS
 */

public class TXPNOHIS
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPNOHIS_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPNOHIS_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPNOHIS_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPNOHIS_tab;

    /// <summary>
    /// The table record reads TXPNOHIS_col and TXPNOHIS_idx while it is being built, so those two
    /// assignments must come first. Otherwise pColumn and pIndex would be null.
    /// </summary>
    public TXPNOHIS()
    {

        // Column specifications
        TXPNOHIS_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Slot sizes depend on siType. siType 2 and siType 12 take 8 bytes each, even
                // where lPrec is 1. siType 96 (Code, lPrec 6) takes 7 bytes. siType 1 (Text, lPrec
                // 4000) takes 4001 bytes. A 2-byte gap follows each slot: Code runs 50–57, so Text
                // starts at 59 and ends at 4060. Audit ends at 4080, so lRecSize is 4082.
                siColId = 1,
                szName = "TxPNoteHistory",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "TxPNote",
                siType =2,
                lPrec =10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Patient",
                siType =2,
                lPrec =10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "TxPlan",
                siType =2,
                lPrec =10,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Date",
                siType =12,
                lPrec =1,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Code",
                siType =96,
                lPrec =6,
                lBegPos=50,
                lEndPos=57,
                lMaxLen=7
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "Text",
                siType =1,
                lPrec =4000,
                lBegPos=59,
                lEndPos=4060,
                lMaxLen=4001
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=4062,
                lEndPos=4070,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=4072,
                lEndPos=4080,
                lMaxLen=8
            },
        };

             // Both indexes key on one column with lKeyLen 10. The primary key is column 1. The
             // second index is on column 2 (TxPNote) and is not unique.
             TXPNOHIS_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // This is the primary entry at list position 0, which matches the
                         // record's siPrimaryIdx of 0. siIdxId 1 is a separate number that starts
                         // at 1.
                         szTableName = "TXPNOHIS",
            siIdxId =  1,
            szName =  "TXPNOHIS_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 1 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPNOHIS",
            siIdxId =  2,
            szName =  "TXPNOHIS_TXPNOTE",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 2 }
            },
        };

        // Data Specification including column specification and index specification
        TXPNOHIS_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPNOHIS",
            siNumCol =  9,
            lRecSize =  4082,
            lBufSize =  4122,
            pColumn =  TXPNOHIS_col,
            siNumIdx =  2,
            siPrimaryIdx =  0,
            pIndex =  TXPNOHIS_idx
        };

    }


}
} // End of namespace
