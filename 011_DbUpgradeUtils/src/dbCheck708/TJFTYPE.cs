/*
 * Builds the definition of a three-column table keyed on its first column: first the column list,
 * then a one-entry index list, then the table definition that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;


namespace DbUpgradeUtils.dbCheck708
{
    public class TJFTYPE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> TJFTYPE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> TJFTYPE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl TJFTYPE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TJFTYPE_tab;
        }
        public TJFTYPE()
        {
            // Offsets follow the same layout as the other definitions. Description spans 10 to 266
            // for its 256-byte lMaxLen, and ShortDesp starts two bytes later at 268.
            TJFTYPE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 2, szName = "Description", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol{siColId = 3, szName = "ShortDesp", siType = 1, lPrec = 60, lBegPos = 268, lEndPos = 329, lMaxLen = 61}
            };
            List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> tmpIdx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 10 is the Type column's lMaxLen of 8 plus two.
            tmpIdx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "TJFTYPE", siIdxId = 1, szName = "TJFTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new Int16[] { 1 } });
            TJFTYPE_idx = tmpIdx;
            // lRecSize 331 is ShortDesp's lEndPos of 329 plus two. siNumCol 3 must match the
            // number of entries in the column list.
            TJFTYPE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "TJFTYPE", siNumCol = 3, lRecSize = 331, lBufSize = 334, pColumn = TJFTYPE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = TJFTYPE_idx };
        }

    }
}
