/*
 * Defines the TXPOPAP table layout as data: five 8-byte columns and a single two-column primary
 * index. The constructor builds the columns, then the index list, then a table record referencing
 * both lists. GetTableDefn returns that record.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
/*
 * OneWorld Table (OW) Structure for current or past version of TXPOPAP
 */

public class TXPOPAP
{
    // Column Specificiation
    public List<stHdrOO4Ocol> TXPOPAP_col  { get; set; }

    // Index Specificitions
    public List<stHdrOO4Oindex> TXPOPAP_idx  { get; set; }

    // Table Definition - Reference to the tables column specification and index specifications
    public stHdrOO4Otbl TXPOPAP_tab  { get; set; }

    // Returns the stHdrOO4Otbl data structure for the table
    public stHdrOO4Otbl GetTableDefn()
        => TXPOPAP_tab;

    /// <summary>
    /// The lists come before the table record because pColumn and pIndex take their references when
    /// the record is built. siNumCol 5 and siNumIdx 1 match the list counts.
    /// </summary>
    public TXPOPAP()
    {

        // Column specifications
        TXPOPAP_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol
            {
                // Every column here is siType 2 or siType 12 and takes 8 bytes, whether its lPrec
                // is 10, 5 or 1. The slots run 0–8 through 40–48 with 2-byte gaps, giving lRecSize
                // 50.
                siColId = 1,
                szName = "TxPOpt",
                siType =2,
                lPrec =10,
                lBegPos=0,
                lEndPos=8,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "ConsultantType",
                siType =2,
                lPrec =5,
                lBegPos=10,
                lEndPos=18,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "AppUser",
                siType =2,
                lPrec =10,
                lBegPos=20,
                lEndPos=28,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "AppDateTime",
                siType =12,
                lPrec =1,
                lBegPos=30,
                lEndPos=38,
                lMaxLen=8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Approved",
                siType =2,
                lPrec =5,
                lBegPos=40,
                lEndPos=48,
                lMaxLen=8
            },
        };

             // The primary key is columns 1 and 2 (TxPOpt, ConsultantType). lKeyLen is 20, which
             // is 10 per key column even though ConsultantType's lPrec is 5.
             TXPOPAP_idx = new List<stHdrOO4Oindex>()
        {new stHdrOO4Oindex
            {
                         // As the only entry, this index is at position 0, which matches
                         // siPrimaryIdx 0 in the table record.
                         szTableName = "TXPOPAP",
            siIdxId =  1,
            szName =  "TXPOPAP_PRIMARY",
            siPrimary =  1,
            siUnique =  1,
            siFldsInKey =  2,
            lKeyLen =  20,
            siColIdxId= new short[] { 1, 2 }
            },
        };

        // Data Specification including column specification and index specification
        TXPOPAP_tab = new stHdrOO4Otbl()
        {
                     szTableName = "TXPOPAP",
            siNumCol =  5,
            lRecSize =  50,
            lBufSize =  74,
            pColumn =  TXPOPAP_col,
            siNumIdx =  1,
            siPrimaryIdx =  0,
            pIndex =  TXPOPAP_idx
        };

    }


}
} // End of namespace
