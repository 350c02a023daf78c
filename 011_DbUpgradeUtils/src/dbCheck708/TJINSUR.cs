/*
 * Defines an eleven-column table whose single unique primary index covers only its first column,
 * InsCarrier. The constructor fills the column list and builds the index list. Only then does it
 * create the table definition from both, so the definition is assigned the populated lists rather
 * than null properties. GetTableDefn returns that stored definition without rebuilding it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TJINSUR
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TJINSUR_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TJINSUR_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TJINSUR_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TJINSUR_tab;
        }
        public TJINSUR()
        {
            // For columns with siType 1 or 96, lMaxLen is lPrec plus one, and each slot is
            // followed by a two-byte gap. For example, InsName has lPrec 30 and lMaxLen 31, spans
            // 9 to 40, and InsAddr1 starts at 42. Deleted keeps an eight-byte slot with lPrec 5.
            TJINSUR_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "InsCarrier", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "InsName", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "InsAddr1", siType = 1, lPrec = 30, lBegPos = 42, lEndPos = 73, lMaxLen = 31},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "InsAddr2", siType = 1, lPrec = 30, lBegPos = 75, lEndPos = 106, lMaxLen = 31},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "InsCity", siType = 1, lPrec = 15, lBegPos = 108, lEndPos = 124, lMaxLen = 16},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "InsState", siType = 1, lPrec = 2, lBegPos = 126, lEndPos = 129, lMaxLen = 3},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "InsZip", siType = 1, lPrec = 5, lBegPos = 131, lEndPos = 137, lMaxLen = 6},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 8, szName = "InsAreaCd", siType = 1, lPrec = 3, lBegPos = 139, lEndPos = 143, lMaxLen = 4},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 9, szName = "InsPhone", siType = 1, lPrec = 8, lBegPos = 145, lEndPos = 154, lMaxLen = 9},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 10, szName = "PayerID", siType = 1, lPrec = 7, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 166, lEndPos = 174, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is InsCarrier's lMaxLen of 7 plus two, the same per-key-column allowance
            // of two seen in the other index definitions.
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TJINSUR", siIdxId = 1, szName = "TJINSUR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new Int16[] { 1 } });
            TJINSUR_idx = tmpIdx;
            // siNumCol must match the eleven entries above, and lRecSize 176 is the last lEndPos
            // of 174 plus two. Adding a column therefore means updating both values and the
            // offsets of any columns that follow it.
            TJINSUR_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TJINSUR", siNumCol = 11, lRecSize = 176, lBufSize = 202, pColumn = TJINSUR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJINSUR_idx };
        }

    }
}
