/*
 * Builds the fixed definition of the PCVACC table: three 8-position columns with one unique
 * primary key over the first two. The assembled header is exposed through GetTableDefn.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PCVACC
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PCVACC_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PCVACC_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PCVACC_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PCVACC_tab;
        }
        public PCVACC()
        {
            PCVACC_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>{
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };
            // The primary key { 1, 2 } pairs PCView and SLevel, so siFldsInKey is 2 and lKeyLen is
            // 20, 10 per field.
            this.PCVACC_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>()
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {szTableName = "PCVACC", siIdxId = 1, szName = "PCVACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 }}
            };
            // The header is built after both lists so pColumn and pIndex receive them rather than
            // null. siPrimaryIdx 0 selects the only index, and lRecSize 30 is the last lEndPos,
            // 28, plus two.
            PCVACC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PCVACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = PCVACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PCVACC_idx
            };
        }
    }
}
