/*
 * Builds the stored layout of the TXPDXTX table as plain data, with four fixed-size columns, two
 * indexes and a table record that ties them together. The constructor fills the column list first,
 * then the index list, then the table record, which takes references to both lists. GetTableDefn
 * returns whatever table record is currently set on the property. Nothing here reads or writes a
 * database; the objects only carry the layout.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPDXTX
 */

public class TXPDXTX
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPDXTX_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPDXTX_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPDXTX_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPDXTX_tab;

    /// <summary>
    /// The order of the three assignments matters. pColumn and pIndex copy the list references held
    /// at the moment the table record is built, so if the lists were assigned later, the record
    /// would point at null. Reassigning TXPDXTX_col or TXPDXTX_idx afterwards does not update the
    /// record, but changes made inside the existing lists are seen through it.
    /// </summary>
    public TXPDXTX()
    {

        // Column specifications
        TXPDXTX_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Each column spans lBegPos to lEndPos, with lMaxLen equal to that span (8 here),
                // and the next column starts 2 past the previous end: 0–8, 10–18, 20–28, 30–38.
                // lRecSize 40 is the last end, 38, plus 2.
                siColId = 1,
                szName = "TxPDx",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "TxPTx",
                siType =2,
                lPrec =10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Deleted",
                siType =2,
                lPrec =5,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "Audit",
                siType =2,
                lPrec =10,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
        };

             // siColIdxId holds siColId values, which start at 1, so key {1, 2} means TxPDx then
             // TxPTx. lKeyLen is 10 per key column: 20 for the two-column key and 10 for the
             // single-column one. siFldsInKey must match the array length.
             TXPDXTX_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // siPrimaryIdx 0 in the table record is this entry's zero-based place in
                         // the list, not its siIdxId of 1.
                         szTableName = "TXPDXTX",
            siIdxId =  1,
            szName =  "TXPDXTX_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  2,
            lKeyLen =  20,
            siColIdxId= new short[] { 1, 2 }
            },
new stHdrOO4Oindex
            {
                         szTableName = "TXPDXTX",
            siIdxId =  2,
            szName =  "TXPDXTX_TXPTX",
            siPrimary =  0,
            siUnique =  0,
            siFldsInKey =  1,
            lKeyLen =  10,
            siColIdxId= new short[] { 2 }
            },
        };

        // Data Specification including column specification and index specification
        TXPDXTX_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPDXTX",
            siNumCol =  4,
            lRecSize =  40,
            lBufSize =  58,
            pColumn =  TXPDXTX_col,
            siNumIdx =  2,
            siPrimaryIdx =  0,
            pIndex =  TXPDXTX_idx
        };

    }


}
} // End of namespace
