/*
 * Holds the literal definition of the EOBOPT table: seven columns and a single index, built once
 * in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class EOBOPT
{

    /// <summary>
    /// PayeeIdCode spans 0 to 16, and each later slot begins two bytes after the previous one ends.
    /// The siType 96 columns keep lMaxLen at lPrec plus one, e.g. EDIPmtCode 6 gives 7.
    /// </summary>
    public List<stHdrOO4Ocol> EOBOPT_col { get; set; }

    public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }
    public stHdrOO4Otbl EOBOPT_tab { get; set; }
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBOPT_tab;
    }



    public EOBOPT()
    {
        /* Define column definition intialization. */
        EOBOPT_col = new List<stHdrOO4Ocol>()
        {
            /* siColId  szName  siType  lPrec  lBegPos  lEndPos  lMaxLen */
            new () { siColId= 1, szName= "PayeeIdCode", siType= 96, lPrec= 15, lBegPos= 0, lEndPos= 16, lMaxLen= 16},
            new () { siColId= 2, szName= "EDIPmtCode", siType= 96, lPrec= 6, lBegPos= 18, lEndPos= 25, lMaxLen= 7},
            new () { siColId= 3, szName= "EDIEFTCode", siType= 96, lPrec= 6, lBegPos= 27, lEndPos= 34, lMaxLen= 7},
            new () { siColId= 4, szName= "EDIUnderPayMode", siType= 2, lPrec= 5, lBegPos= 36, lEndPos= 44, lMaxLen= 8},
            new () { siColId= 5, szName= "EDIOverPayMode", siType= 2, lPrec= 5, lBegPos= 46, lEndPos= 54, lMaxLen= 8},
            new () { siColId= 6, szName= "DefaultDBAdjust", siType= 96, lPrec= 6, lBegPos= 56, lEndPos= 63, lMaxLen= 7},
            new () { siColId = 7, szName = "DefaultCRAdjust", siType = 96, lPrec = 6, lBegPos = 65, lEndPos = 72, lMaxLen = 7}
        };




        /* Define index definition intialization. */
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>
        {
            /* szTableName  siIdxId  szName  siPrimary  siUnique  siFldsInKey lKeyLen  siColIdxId */
            new () { szTableName = "EOBOPT", siIdxId = 1, szName= "EOBOPT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 18, siColIdxId = [1]}
        };
        // The primary key on PayeeIdCode has lKeyLen 18, which is its lMaxLen 16 plus 2. The list
        // is assigned before the header because the header reads EOBOPT_idx. lRecSize 74 is
        // DefaultCRAdjust's end (72) plus 2.
        EOBOPT_idx = idx;



        /* Define table definition intialization. */
        EOBOPT_tab = new()
        {
            szTableName = "EOBOPT",
            siNumCol = 7,
            lRecSize = 74,
            lBufSize = 98,
            pColumn = EOBOPT_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = EOBOPT_idx
        };


    }

}
