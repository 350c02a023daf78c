/*
 * Builds a fixed, in-memory definition of the EOBCLMIT table: 31 column entries, two index entries
 * and a table header that bundles them. Everything is set up in the constructor, so an instance is
 * complete once created, and callers read the result through GetTableDefn. All sizes and positions
 * are literals; nothing is computed or read at run time.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705;

public class EOBCLMIT
{


    /// <summary>
    /// Column slots sit back to back with a two-byte gap: each lBegPos is the previous lEndPos plus
    /// 2 (EOBClmIt ends at 8, EOBClaim begins at 10), and lMaxLen equals lEndPos minus lBegPos
    /// (ErrDesc: 326 - 70 = 256). For siType 1 columns lMaxLen is lPrec plus one, e.g. ServiceId 48
    /// gives 49. Inserting or widening a column means shifting every later lBegPos and lEndPos, and
    /// lRecSize.
    /// </summary>
    public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }

    /// <summary>
    /// Key lengths follow the column slots: each key column adds its lMaxLen plus 2. The primary
    /// key on column 1 is 8 + 2 = 10, and EOBCLMIT_EOBCLAIM over columns 2 and 7 is 10 + 10 = 20.
    /// siFldsInKey must match the number of entries in siColIdxId.
    /// </summary>
    public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
    /// <summary>
    /// siNumCol and siNumIdx in this header are literals and must be kept equal to the list counts
    /// by hand.
    /// </summary>
    public stHdrOO4Otbl EOBCLMIT_tab { get; set; }

    /// <summary>
    /// Reassigning EOBCLMIT_col or EOBCLMIT_idx after construction does not change the pColumn or
    /// pIndex already stored in the header returned here.
    /// </summary>
    public stHdrOO4Otbl GetTableDefn()
    {
        return EOBCLMIT_tab;
    }



    public EOBCLMIT()
    {
        /* Define column definition intialization. */
        EOBCLMIT_col = new List<stHdrOO4Ocol>()
        {
            /* siColId  szName  siType  lPrec  lBegPos  lEndPos  lMaxLen */
            new() {siColId= 1, szName= "EOBClmIt", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8},
            new() {siColId= 2, szName= "EOBClaim", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8},
            new() {siColId= 3, szName= "TrxType", siType= 2, lPrec= 5, lBegPos= 20, lEndPos= 28, lMaxLen= 8},
            new() {siColId= 4, szName= "OrigRecNo", siType= 2, lPrec= 10, lBegPos= 30, lEndPos= 38, lMaxLen= 8},
            new() {siColId= 5, szName= "EOBType", siType= 2, lPrec= 5, lBegPos= 40, lEndPos= 48, lMaxLen= 8},
            new() {siColId= 6, szName= "ProcessType", siType= 2, lPrec= 5, lBegPos= 50, lEndPos= 58, lMaxLen= 8},
            new() {siColId= 7, szName= "ErrCode", siType= 2, lPrec= 5, lBegPos= 60, lEndPos= 68, lMaxLen= 8},
            new() {siColId= 8, szName= "ErrDesc", siType= 1, lPrec= 255, lBegPos= 70, lEndPos= 326, lMaxLen= 256},
            new() {siColId= 9, szName= "ServiceIdQual", siType= 1, lPrec= 2, lBegPos= 328, lEndPos= 331, lMaxLen= 3},
            new() {siColId= 10, szName= "ServiceId", siType= 1, lPrec= 48, lBegPos= 333, lEndPos= 382, lMaxLen= 49},
            new() {siColId= 11, szName= "ProcMod", siType= 1, lPrec= 2, lBegPos= 384, lEndPos= 387, lMaxLen= 3},
            new() {siColId= 12, szName= "ProcMod2", siType= 1, lPrec= 2, lBegPos= 389, lEndPos= 392, lMaxLen= 3},
            new() {siColId= 13, szName= "ProcMod3", siType= 1, lPrec= 2, lBegPos= 394, lEndPos= 397, lMaxLen= 3},
            new() {siColId= 14, szName= "ProcMod4", siType= 1, lPrec= 2, lBegPos= 399, lEndPos= 402, lMaxLen= 3},
            new() {siColId= 15, szName= "LineItmChrgAmt", siType= 2, lPrec= 0, lBegPos= 404, lEndPos= 412, lMaxLen= 8},
            new() {siColId= 16, szName= "LineItmPmtAmt", siType= 2, lPrec= 0, lBegPos= 414, lEndPos= 422, lMaxLen= 8},
            new() {siColId= 17, szName= "NUBCRevCode", siType= 1, lPrec= 48, lBegPos= 424, lEndPos= 473, lMaxLen= 49},
            new() {siColId= 18, szName= "UnitsSvcPaidCnt", siType= 2, lPrec= 5, lBegPos= 475, lEndPos= 483, lMaxLen= 8},
            new() {siColId= 19, szName= "ServiceIdQual2", siType= 1, lPrec= 2, lBegPos= 485, lEndPos= 488, lMaxLen= 3},
            new() {siColId= 20, szName= "ServiceId2", siType= 1, lPrec= 48, lBegPos= 490, lEndPos= 539, lMaxLen= 49},
            new() {siColId= 21, szName= "Proc2Mod", siType= 1, lPrec= 2, lBegPos= 541, lEndPos= 544, lMaxLen= 3},
            new() {siColId= 22, szName= "Proc2Mod2", siType= 1, lPrec= 2, lBegPos= 546, lEndPos= 549, lMaxLen= 3},
            new() {siColId= 23, szName= "Proc2Mod3", siType= 1, lPrec= 2, lBegPos= 551, lEndPos= 554, lMaxLen= 3},
            new() {siColId= 24, szName= "Proc2Mod4", siType= 1, lPrec= 2, lBegPos= 556, lEndPos= 559, lMaxLen= 3},
            new() {siColId= 25, szName= "ProcDesc", siType= 1, lPrec= 80, lBegPos= 561, lEndPos= 642, lMaxLen= 81},
            new() {siColId= 26, szName= "OrigUnitsSvcCnt", siType= 2, lPrec= 5, lBegPos= 644, lEndPos= 652, lMaxLen= 8},
            new() {siColId= 27, szName= "DateStart", siType= 12, lPrec= 1, lBegPos= 654, lEndPos= 662, lMaxLen= 8},
            new() {siColId= 28, szName= "DateEnd", siType= 12, lPrec= 1, lBegPos= 664, lEndPos= 672, lMaxLen= 8},
            new() {siColId= 29, szName= "LocationNum", siType= 1, lPrec= 50, lBegPos= 674, lEndPos= 725, lMaxLen= 51},
            new() {siColId= 30, szName= "LineItemCtrl", siType= 1, lPrec= 50, lBegPos= 727, lEndPos= 778, lMaxLen= 51},
            new() {siColId= 31, szName= "PolicyFormId", siType= 1, lPrec= 50, lBegPos= 780, lEndPos= 831, lMaxLen= 51}

        };



        /* Define index definition intialization. */
        List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>
            {  /* szTableName  siIdxId  szName  siPrimary  siUnique  siFldsInKey lKeyLen  siColIdxId */

            new () { szTableName= "EOBCLMIT", siIdxId= 1, szName= "EOBCLMIT_EOBCLAIM", siPrimary= 0, siUnique= 0, siFldsInKey= 2, lKeyLen= 20, siColIdxId = [2, 7]},
            new () { szTableName= "EOBCLMIT", siIdxId= 2, szName= "EOBCLMIT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId = [1]}
            };
        // The header below reads EOBCLMIT_col and EOBCLMIT_idx, so both must be assigned first.
        // lRecSize 833 is the last lEndPos (831) plus 2. siPrimaryIdx 1 is the zero-based list
        // position of EOBCLMIT_PRIMARY, the only entry with siPrimary 1, not its siIdxId of 2.
        EOBCLMIT_idx = idx;


        /* Define table definition intialization. */
        EOBCLMIT_tab = new()
        {
            szTableName = "EOBCLMIT",
            siNumCol = 31,
            lRecSize = 833,
            lBufSize = 946,
            pColumn = EOBCLMIT_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EOBCLMIT_idx
        };

    }

}
