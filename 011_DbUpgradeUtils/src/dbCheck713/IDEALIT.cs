/*
 * Lays out the IDEALIT table: two siType 96 columns, a unique primary key made of both, and a
 * header returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using System.Reflection.Emit;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class IDEALIT
{
    public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
    public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
    public stHdrOO4Otbl IDEALIT_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn()
    { return IDEALIT_tab;}
    public IDEALIT ()
    {
        // IdealTmp takes lPrec 6 + 1 = 7 bytes (0 to 7), so ApptCode begins at 9 and ends at 25.
        IDEALIT_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol { siColId = 1, szName = "IdealTmp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 2, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 9, lEndPos = 25, lMaxLen = 16 }
        };
        List<stHdrOO4Oindex>idxList = new List<stHdrOO4Oindex>();
        // lKeyLen 27 is (7 + 2) + (16 + 2); the key covers every column, so it matches lRecSize.
        idxList.Add(new stHdrOO4Oindex
        {
            szTableName = "IDEALIT", siIdxId = 1, szName = "IDEALIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 27, 
            siColIdxId = new Int16[] { 1, 2, },
        });
        IDEALIT_idx = idxList;
        
        // lRecSize 27 is ApptCode's lEndPos of 25 plus the 2-byte gap used between columns.
        IDEALIT_tab = new stHdrOO4Otbl
        {
            szTableName = "IDEALIT",
            siNumCol = 2,
            lRecSize = 27,
            lBufSize = 30,
            pColumn = IDEALIT_col,
            siNumIdx = 1, 
            siPrimaryIdx = 0,
            pIndex = IDEALIT_idx
        };
    }
}
}
