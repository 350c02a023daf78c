/*
 * Defines the IDEALTMP table: a 7-byte IdealTmp key column, a 31-byte Description column, one
 * primary index on the key, and a header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class IDEALTMP
{
    public List<stHdrOO4Ocol> IDEALTMP_col { get; set; }
    public List<stHdrOO4Oindex> IDEALTMP_idx { get; set; }
    public stHdrOO4Otbl IDEALTMP_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    { return IDEALTMP_tab;}
    public IDEALTMP ()
    {
        // Description starts at 9 because IdealTmp ends at 7 and two bytes separate columns; it
        // runs 31 bytes to 40.
        IDEALTMP_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 }
        };
        List<stHdrOO4Oindex>idxList = new List<stHdrOO4Oindex>();
        // lKeyLen 9 is IdealTmp's 7 bytes plus the 2 that each key column adds.
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "IDEALTMP", siIdxId = 1, szName = "IDEALTMP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, 
            siColIdxId = new Int16[] { 1, },
        });
        IDEALTMP_idx = idxList;
        
        // lRecSize 42 equals Description's end of 40 plus 2.
        IDEALTMP_tab = new stHdrOO4Otbl
        {
            szTableName = "IDEALTMP",
            siNumCol = 2,
            lRecSize = 42,
            lBufSize = 46,
            pColumn = IDEALTMP_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0,
            pIndex = IDEALTMP_idx
        };
    }
}
}
