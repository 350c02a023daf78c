/*
 * Builds the IACCESS table's layout once, in the constructor: four column entries, one primary
 * index over iUser and RespiUser, and a header with both lists attached, which GetTableDefn
 * returns.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class IACCESS
{
    public List<stHdrOO4Ocol> IACCESS_col { get; set; }
    public List<stHdrOO4Oindex> IACCESS_idx { get; set; }
    public stHdrOO4Otbl IACCESS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    { return IACCESS_tab;}
    public IACCESS ()
    {
        IACCESS_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "iUser", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "RespiUser", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex>idxList = new List<stHdrOO4Oindex>();
        // siColIdxId holds siColId numbers (1 and 2), siFldsInKey matches their count, and lKeyLen
        // 20 is 8 + 2 for each of the two columns.
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "IACCESS", siIdxId = 1, szName = "IACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, 
            siColIdxId = new Int16[] { 1, 2, },
        });
        IACCESS_idx = idxList;
        
        // The header is built after both lists because pColumn and pIndex read them here, and
        // before that they would be null. lRecSize 40 is Audit's lEndPos of 38 plus 2.
        IACCESS_tab = new stHdrOO4Otbl
        {
            szTableName = "IACCESS",
            siNumCol = 4,
            lRecSize = 40,
            lBufSize = 58,
            pColumn = IACCESS_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0,
            pIndex = IACCESS_idx
        };
    }
}
}
