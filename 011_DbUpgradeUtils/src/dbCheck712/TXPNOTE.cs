/*
 * Holds the TXPNOTE table layout as data: eight columns of siType 2, 12, 96 and 1, and two indexes
 * whose primary entry is second in the list. The constructor fills the columns, then the indexes,
 * then a table record referencing both lists. GetTableDefn returns that record. Column sizes and
 * offsets are literals, so any resize means recomputing every later offset and lRecSize.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPNOTE
 */

public class TXPNOTE
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPNOTE_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPNOTE_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPNOTE_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPNOTE_tab;

    /// <summary>
    /// pColumn and pIndex capture the list references when the record is built, so the lists are
    /// assigned first. siNumCol 8 and siNumIdx 2 repeat the list counts.
    /// </summary>
    public TXPNOTE()
    {

        // Column specifications
        TXPNOTE_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // siType 2 and siType 12 columns take 8 bytes. Code (siType 96, lPrec 6) takes 7
                // bytes, and Text (siType 1, lPrec 4000) takes 4001 bytes. Each column starts 2
                // past the previous end: Code runs 40–47, then Text runs 49–4050. Audit ends at
                // 4070, giving lRecSize 4072.
                siColId = 1,
                szName = "TxPNote",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Patient",
                siType =2,
                lPrec =10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "TxPlan",
                siType =2,
                lPrec =10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Date",
                siType =12,
                lPrec =1,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Code",
                siType =96,
                lPrec =6,
                lBegPos=40,
                lEndPos=47,
                lMaxLen=7
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Text",
                siType =1,
                lPrec =4000,
                lBegPos=49,
                lEndPos=4050,
                lMaxLen=4001
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=4052,
                lEndPos=4060,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=4062,
                lEndPos=4070,
                lMaxLen=8
            },
        };

             // The first entry is a non-unique index on column 2 (Patient) with lKeyLen 10. It is
             // not the primary key.
             TXPNOTE_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // The primary entry is at list position 1, so the record sets
                         // siPrimaryIdx to 1. Swapping the two entries would need siPrimaryIdx
                         // changed to 0.
                         szTableName = "TXPNOTE",
            siIdxId =  1,
            szName =  "TXPNOTE_PATIENT",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 2 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPNOTE",
            siIdxId =  2,
            szName =  "TXPNOTE_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 1 }
            },
        };

        // Data Specification including column specification and index specification
        TXPNOTE_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPNOTE",
            siNumCol =  8,
            lRecSize =  4072,
            lBufSize =  4106,
            pColumn =  TXPNOTE_col,
            siNumIdx =  2,
            siPrimaryIdx =  1,
            pIndex =  TXPNOTE_idx
        };

    }


}
} // End of namespace
