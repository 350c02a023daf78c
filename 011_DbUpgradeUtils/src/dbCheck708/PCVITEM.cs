/*
 * Builds the fixed definition of the PCVITEM table: just two 8-position columns that together form
 * its only, unique primary key. The header is returned from GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PCVITEM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PCVITEM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PCVITEM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PCVITEM_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PCVITEM_tab;
        }
        public PCVITEM()
        {
            PCVITEM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };
            // The unique key covers every column, { 1, 2 }, so no two rows may share a PCView and
            // RecType pair. lKeyLen 20 is 10 per field.
            this.PCVITEM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PCVITEM", siIdxId = 1, szName = "PCVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }}
            };
            // lRecSize 20 is RecType's lEndPos, 18, plus two; siPrimaryIdx 0 selects the single
            // index entry.
            PCVITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PCVITEM",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = PCVITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVITEM_idx
            };
        }
    }
}
