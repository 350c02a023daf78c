/*
 * Describes a fixed-layout table of seven columns and one unique primary index as definition
 * objects, all built in the constructor. The column list and the index list are created first, and
 * then both are attached to the table definition that GetTableDefn hands back.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TJFSCHH
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TJFSCHH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TJFSCHH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TJFSCHH_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TJFSCHH_tab;
        }
        public TJFSCHH()
        {
            // Each column spans lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and the
            // next column starts two bytes after the previous end: FeeCode ends at 16, so Amount
            // begins at 18.
            TJFSCHH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "FeeCode", siType = 1, lPrec = 5, lBegPos = 10, lEndPos = 16, lMaxLen = 6},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 18, lEndPos = 26, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 4, szName = "CovFlag", siType = 2, lPrec = 5, lBegPos = 28, lEndPos = 36, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 5, szName = "Category", siType = 96, lPrec = 1, lBegPos = 38, lEndPos = 40, lMaxLen = 2},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 7, szName = "ExpiredDate", siType = 12, lPrec = 1, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The key joins columns 1, 2 and 7 (TrojanId, FeeCode, ExpiredDate) by their siColId.
            // lKeyLen 28 is each key column's lMaxLen plus two, summed: (8+2)+(6+2)+(8+2).
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TJFSCHH", siIdxId = 1, szName = "TJFSCHH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 28, siColIdxId = new Int16[] { 1, 2, 7 } });
            TJFSCHH_idx = tmpIdx;
            // This must follow the two lists above, or pColumn and pIndex would be read from
            // properties that are still null. lRecSize 62 is the last lEndPos of 60 plus two, and
            // siPrimaryIdx 0 is the zero-based list position of the primary index.
            TJFSCHH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TJFSCHH", siNumCol = 7, lRecSize = 62, lBufSize = 82, pColumn = TJFSCHH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFSCHH_idx };
        }

    }
}
