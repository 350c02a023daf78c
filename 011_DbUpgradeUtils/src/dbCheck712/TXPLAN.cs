/*
 * Declares the TXPLAN table layout as data: nine columns that mix 8-byte slots with longer ones,
 * plus two indexes, where the primary index is the second entry. The constructor fills the column
 * list, then the index list, then a table record that references both. GetTableDefn returns that
 * record. Offsets are written out as literals rather than computed, so changing any column's size
 * means shifting every later lBegPos and lEndPos and then lRecSize.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPLAN
 */

public class TXPLAN
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPLAN_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPLAN_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPLAN_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPLAN_tab;

    /// <summary>
    /// The construction order is fixed by the references the table record captures: columns, then
    /// indexes, then the record. Had the record come first, pColumn and pIndex would hold null.
    /// </summary>
    public TXPLAN()
    {

        // Column specifications
        TXPLAN_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Columns with siType 2 take 8 bytes whatever their lPrec. Columns with siType 1
                // take lPrec + 1 bytes: 30 → 31, 255 → 256 and 4000 → 4001. A 2-byte gap follows
                // each column. For example, Description ends at 51, so ChiefConcern starts at 53;
                // InactiveReason ends at 4322, so InactiveAppUser starts at 4324. The last end,
                // 4352, plus 2 gives lRecSize 4354.
                siColId = 1,
                szName = "TxPlan",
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
                szName = "Description",
                siType =1,
                lPrec =30,
                lBegPos=20,
                lEndPos=51,
                lMaxLen=31
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "ChiefConcern",
                siType =1,
                lPrec =255,
                lBegPos=53,
                lEndPos=309,
                lMaxLen=256
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Inactive",
                siType =2,
                lPrec =5,
                lBegPos=311,
                lEndPos=319,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "InactiveReason",
                siType =1,
                lPrec =4000,
                lBegPos=321,
                lEndPos=4322,
                lMaxLen=4001
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "InactiveAppUser",
                siType =2,
                lPrec =10,
                lBegPos=4324,
                lEndPos=4332,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=4334,
                lEndPos=4342,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=4344,
                lEndPos=4352,
                lMaxLen=8
            },
        };

             // The first entry is a non-unique index on column 2 (Patient). siPrimary and siUnique
             // are both 0, and the one key column gives lKeyLen 10.
             TXPLAN_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // This primary entry sits at list position 1, which is why the table
                         // record sets siPrimaryIdx to 1 rather than 0, even though its siIdxId is
                         // 2. The two values count from different bases and must be kept in step
                         // by hand.
                         szTableName = "TXPLAN",
            siIdxId =  1,
            szName =  "TXPLAN_PATIENT",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 2 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPLAN",
            siIdxId =  2,
            szName =  "TXPLAN_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 1 }
            },
        };

        // Data Specification including column specification and index specification
        TXPLAN_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPLAN",
            siNumCol =  9,
            lRecSize =  4354,
            lBufSize =  4386,
            pColumn =  TXPLAN_col,
            siNumIdx =  2,
            siPrimaryIdx =  1,
            pIndex =  TXPLAN_idx
        };

    }


}
} // End of namespace
