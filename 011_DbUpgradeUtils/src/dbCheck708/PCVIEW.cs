/*
 * Builds the fixed definition of the PCVIEW table: two 8-position columns and a text column, keyed
 * by a unique primary index on the first column. The header is returned from GetTableDefn.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PCVIEW
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PCVIEW_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PCVIEW_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PCVIEW_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PCVIEW_tab;
        }
        public PCVIEW()
        {
            // Description (siType 1, lPrec 30) takes lMaxLen 31, one more than its precision, so
            // it spans 20 to 51 instead of the 8 positions the other two columns use.
            PCVIEW_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31}
            };
            this.PCVIEW_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PCVIEW", siIdxId = 1, szName = "PCVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };
            // lRecSize 53 is Description's lEndPos, 51, plus the usual two-position gap. siNumCol
            // 3 and siNumIdx 1 must match the list counts.
            PCVIEW_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PCVIEW",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 62,
                pColumn = PCVIEW_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVIEW_idx
            };
        }
    }
}
