/*
 * Describes the IDEFFORM table: two 7-byte siType 96 code columns, two 8-byte siType 2 columns, a
 * primary key made of PatType and FormCode, and a header that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class IDEFFORM
{
    public List<stHdrOO4Ocol> IDEFFORM_col { get; set; }
    public List<stHdrOO4Oindex> IDEFFORM_idx { get; set; }
    public stHdrOO4Otbl IDEFFORM_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    { return IDEFFORM_tab;}
    public IDEFFORM ()
    {
        // Spans run 0 to 7, 9 to 16, 18 to 26 and 28 to 36. Each starts two bytes after the
        // previous end, and the siType 96 columns take lPrec 6 + 1 bytes.
        IDEFFORM_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "PatType", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 18, lEndPos = 26, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 10, lBegPos = 28, lEndPos = 36, lMaxLen = 8 }
        };
        List<stHdrOO4Oindex>idxList = new List<stHdrOO4Oindex>();
        // The key lists siColId 1 and 2 in that order, and lKeyLen 18 is (7 + 2) twice.
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "IDEFFORM", siIdxId = 1, szName = "IDEFFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, 
            siColIdxId = new Int16[] { 1, 2, },
        });
        IDEFFORM_idx = idxList;
        
        // lRecSize 38 is Order's lEndPos of 36 plus 2.
        IDEFFORM_tab = new stHdrOO4Otbl
        {
            szTableName = "IDEFFORM",
            siNumCol = 4,
            lRecSize = 38,
            lBufSize = 50,
            pColumn = IDEFFORM_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0,
            pIndex = IDEFFORM_idx
        };
    }
}
}
