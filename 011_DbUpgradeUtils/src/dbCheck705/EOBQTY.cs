/*
 * Defines the EOBQTY table in its constructor as five columns, one primary index on the first
 * column and a header, exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class EOBQTY
{


    /// <summary>
    /// Slots step by two bytes between columns: Qualifier ends at 33 and Quantity starts at 35.
    /// lRecSize 45 comes from Quantity's end (43) plus 2.
    /// </summary>
    public List<stHdrOO4Ocol> EOBQTY_col { get; set; }

    public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }
    public stHdrOO4Otbl EOBQTY_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBQTY_tab;
    }



    public EOBQTY()
    {
        /* Define column definition intialization. */
        EOBQTY_col = new List<stHdrOO4Ocol>()
        {
            /* siColId  szName  siType  lPrec  lBegPos  lEndPos  lMaxLen */
            new () { siColId= 1, szName= "EOBQty", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new () { siColId= 2, szName= "EOBClaim", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new () { siColId= 3, szName= "EOBClmIt", siType= 2, lPrec= 10, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new () { siColId= 4, szName= "Qualifier", siType= 96, lPrec= 2, lBegPos= 30, lEndPos= 33, lMaxLen= 3},
            new () { siColId= 5, szName= "Quantity", siType= 2, lPrec= 0, lBegPos= 35, lEndPos= 43, lMaxLen= 8}

        };



        /* Define index definition intialization. */
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>
        {  /* szTableName  siIdxId  szName  siPrimary  siUnique  siFldsInKey lKeyLen  siColIdxId */

            new () { szTableName = "EOBQTY", siIdxId= 1, szName= "EOBQTY_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = [1]}
        };
        // The single index keys column 1 with lKeyLen 10, which is lMaxLen 8 plus 2. It must be
        // assigned before the header below, which reads EOBQTY_idx, and siPrimaryIdx 0 points at
        // this first entry.
        EOBQTY_idx = idx;


        /* Define table definition intialization. */
        EOBQTY_tab = new()
        {
            szTableName = "EOBQTY",
            siNumCol = 5,
            lRecSize = 45,
            lBufSize = 66,
            pColumn = EOBQTY_col,
            siNumIdx = 1,
            siPrimaryIdx = 0, 
            pIndex = EOBQTY_idx
        };
    }

}
