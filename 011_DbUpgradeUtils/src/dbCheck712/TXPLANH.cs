/*
 * Lays out the TXPLANH table as data: ten columns and two indexes. The columns repeat TXPLAN's
 * nine, with one extra leading 8-byte column, so every later offset is 10 bytes higher than in
 * TXPLAN. The constructor builds the columns, then the indexes, then a table record referencing
 * both lists. GetTableDefn returns that record. The primary index is the first list entry here, so
 * siPrimaryIdx is 0.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPLANH
 */

public class TXPLANH
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPLANH_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPLANH_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPLANH_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPLANH_tab;

    /// <summary>
    /// Building the lists before the table record is required, because pColumn and pIndex store the
    /// list references present at that moment. siNumCol is 10 and siNumIdx is 2, matching the list
    /// counts, and both must be updated by hand.
    /// </summary>
    public TXPLANH()
    {

        // Column specifications
        TXPLANH_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Offsets follow one rule: each lBegPos is the previous lEndPos plus 2, and
                // lMaxLen equals lEndPos minus lBegPos. That gives 8 for siType 2 columns and
                // lPrec + 1 for siType 1 columns. For example, Description runs 30–61 (31 bytes)
                // and ChiefConcern runs 63–319 (256). Audit ends at 4362, so lRecSize is 4364.
                siColId = 1,
                szName = "TxPlanH",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "TxPlan",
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
                szName = "Description",
                siType =1,
                lPrec =30,
                lBegPos=30,
                lEndPos=61,
                lMaxLen=31
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "ChiefConcern",
                siType =1,
                lPrec =255,
                lBegPos=63,
                lEndPos=319,
                lMaxLen=256
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "Inactive",
                siType =2,
                lPrec =5,
                lBegPos=321,
                lEndPos=329,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "InactiveReason",
                siType =1,
                lPrec =4000,
                lBegPos=331,
                lEndPos=4332,
                lMaxLen=4001
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "InactiveAppUser",
                siType =2,
                lPrec =10,
                lBegPos=4334,
                lEndPos=4342,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=4344,
                lEndPos=4352,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 10,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=4354,
                lEndPos=4362,
                lMaxLen=8
            },
        };

             // Both indexes have one key column and lKeyLen 10. The primary key is column 1. The
             // second index, on column 2 (TxPlan), is neither primary nor unique, so many rows
             // here may share one TxPlan value.
             TXPLANH_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // siIdxId starts at 1, while the record's siPrimaryIdx of 0 is this
                         // entry's zero-based position in the list.
                         szTableName = "TXPLANH",
            siIdxId =  1,
            szName =  "TXPLANH_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 1 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPLANH",
            siIdxId =  2,
            szName =  "TXPLANH_TXPLAN",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 2 }
            },
        };

        // Data Specification including column specification and index specification
        TXPLANH_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPLANH",
            siNumCol =  10,
            lRecSize =  4364,
            lBufSize =  4402,
            pColumn =  TXPLANH_col,
            siNumIdx =  2,
            siPrimaryIdx =  0,
            pIndex =  TXPLANH_idx
        };

    }


}
} // End of namespace
