/*
 * Sets up the smallest of these table definitions, EOBREM, with three columns and one primary
 * index, all fixed in the constructor and handed out by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class EOBREM
{


    /// <summary>
    /// RARemark occupies 20 to 27, with lMaxLen 7 being lPrec 6 plus one. lRecSize 29 is that end
    /// plus 2.
    /// </summary>
    public List<stHdrOO4Ocol> EOBREM_col { get; set; }

    public List<stHdrOO4Oindex> EOBREM_idx { get; set; }
    public stHdrOO4Otbl EOBREM_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBREM_tab;
    }



    public EOBREM()
    {
        /* Define column definition intialization. */
        EOBREM_col = new List<stHdrOO4Ocol>()
        {
            /* siColId  szName  siType  lPrec  lBegPos  lEndPos  lMaxLen */
            new () { siColId= 1, szName= "EOBRem", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new () { siColId= 2, szName= "EOBClmIt", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new () { siColId= 3, szName= "RARemark", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7}
        };



        /* Define index definition intialization. */
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>
        {  /* szTableName  siIdxId  szName  siPrimary  siUnique  siFldsInKey lKeyLen  siColIdxId */

            new() { szTableName = "EOBREM", siIdxId = 1, szName= "EOBREM_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = [1]}
        };
        // siNumCol 3 and siNumIdx 1 in the header must match these lists. The header reads
        // EOBREM_idx, so the list is assigned first.
        EOBREM_idx = idx;


        /* Define table definition intialization. */
        EOBREM_tab = new()
        {
            szTableName = "EOBREM", 
            siNumCol = 3,
            lRecSize = 29,
            lBufSize = 38,
            pColumn = EOBREM_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0, 
            pIndex = EOBREM_idx
        };


    }
}
