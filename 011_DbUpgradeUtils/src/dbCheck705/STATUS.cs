/*
 * Builds the literal description of a fourteen-column table whose primary key pairs Type with
 * Status. The constructor creates the column list, then the index list, then a table record given
 * both, and GetTableDefn returns that record.
 */
namespace DbUpgradeUtils.dbCheck705;

using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

public class STATUS {
    public List<stHdrOO4Ocol> STATUS_col { get; set; }
    public List<stHdrOO4Oindex> STATUS_idx { get; set; }
    public stHdrOO4Otbl STATUS_tab { get; set; }

    public stHdrOO4Otbl GetTableDefn() => STATUS_tab;

    public STATUS() {
        // Widths alternate between 8 for siType 2 columns and lPrec plus 1 for siType 96 columns
        // (Description: 30 gives 31), with two positions between columns, so Status starts at 10
        // after Type's lEndPos 8; the closing Recall, RecallStatus and RecallType columns are 7
        // wide and sit 9 apart.
        STATUS_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol { siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Status", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
            new stHdrOO4Ocol { siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "DefaultOther", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "Submit", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Color", siType = 2, lPrec = 10, lBegPos = 82, lEndPos = 90, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 8, szName = "MakeInactive", siType = 2, lPrec = 5, lBegPos = 92, lEndPos = 100, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 9, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 102, lEndPos = 110, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 112, lEndPos = 120, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 11, szName = "ReactivateRecall", siType = 2, lPrec = 5, lBegPos = 122, lEndPos = 130, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 12, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 132, lEndPos = 139, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 13, szName = "RecallStatus", siType = 96, lPrec = 6, lBegPos = 141, lEndPos = 148, lMaxLen = 7 },
            new stHdrOO4Ocol { siColId = 14, szName = "RecallType", siType = 96, lPrec = 6, lBegPos = 150, lEndPos = 157, lMaxLen = 7 }
        };

        // lKeyLen 19 adds Type's 8 plus 2 to Status's 7 plus 2; the order in siColIdxId puts Type
        // first.
        STATUS_idx = new List<stHdrOO4Oindex>() {
            new stHdrOO4Oindex { szTableName = "STATUS", siIdxId = 1, szName = "STATUS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
        };

        // lRecSize 159 is RecallType's lEndPos 157 plus 2, and siNumCol 14 is a literal that must
        // match the list.
        STATUS_tab = new stHdrOO4Otbl {
            szTableName = "STATUS", siNumCol = 14, lRecSize = 159, lBufSize = 222, pColumn = STATUS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STATUS_idx
        };
    }
}
