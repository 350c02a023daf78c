using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPLNCON
 */

public class TXPLNCON
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPLNCON_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPLNCON_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPLNCON_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPLNCON_tab;

    /// <summary>
    /// The table has only two numeric columns, at offsets 0 to 8 and 10 to 18. The record size is
    /// therefore 18 plus 2, which is 20.
    /// </summary>
    public TXPLNCON()
    {

        // Column specifications
        TXPLNCON_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Both columns together make up the only index, which is the unique primary key.
                // This means a given pair of the two values can appear only once.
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
                szName = "Contract",
                siType =2,
                lPrec =10,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
        };

             // There is only one index, so siNumIdx is 1 and siPrimaryIdx is 0.
             TXPLNCON_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // The key length is 20 because the key holds two numeric columns of 10
                         // each.
                         szTableName = "TXPLNCON",
            siIdxId =  1,
            szName =  "TXPLNCON_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  2,
            lKeyLen =  20,
            siColIdxId= new short[] { 1, 2 }
            },
        };

        // Data Specification including column specification and index specification
        TXPLNCON_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPLNCON",
            siNumCol =  2,
            lRecSize =  20,
            lBufSize =  26,
            pColumn =  TXPLNCON_col,
            siNumIdx =  1,
            siPrimaryIdx =  0,
            pIndex =  TXPLNCON_idx
        };

    }


}
} // End of namespace
