/*
 * Builds the literal description of a seven-column table with a primary key and two non-unique
 * indexes, one on StartChk and one spanning Type, Id and Treatment. The constructor fills the
 * columns, then the indexes, then the table record built from both, which GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck705;

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

public class STARTTRX {
    public List<stHdrOO4Ocol> STARTTRX_col { get; set; }
    public List<stHdrOO4Oindex> STARTTRX_idx { get; set; }
    public stHdrOO4Otbl STARTTRX_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => STARTTRX_tab;

    public STARTTRX() {
        // Procedure, the only siType 96 column, has lMaxLen 8 from lPrec 7 plus 1; the siType 2
        // columns are 8 wide whether lPrec is 5 or 10.
        STARTTRX_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol { siColId = 1, szName = "StartTrx", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "StartChk", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
        };

        // TRXKEY's lKeyLen 30 is three 8-wide columns, each plus 2; its siColIdxId lists them in
        // key order by siColId.
        STARTTRX_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 1, szName = "STARTTRX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
            new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 2, szName = "STARTTRX_STARTCHK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
            new stHdrOO4Oindex { szTableName = "STARTTRX", siIdxId = 3, szName = "STARTTRX_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 3, 4, 5 } }
        };

        // siPrimaryIdx 0 matches STARTTRX_PRIMARY's place first in the index list; lRecSize 70 is
        // Procedure's lEndPos 68 plus 2.
        STARTTRX_tab = new stHdrOO4Otbl {
            szTableName = "STARTTRX", siNumCol = 7, lRecSize = 70, lBufSize = 102, pColumn = STARTTRX_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = STARTTRX_idx
        };
    }
}
