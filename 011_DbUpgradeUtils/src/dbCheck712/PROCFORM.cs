/*
 * Describes the five-column PROCFORM table: the constructor builds the columns, then two indexes,
 * then a table descriptor, which GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class PROCFORM
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PROCFORM_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PROCFORM_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PROCFORM_tab { get; set; }

        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return PROCFORM_tab; }

        public PROCFORM()
        {
            // The first column, ProcForm, has siType 2, unlike the first columns of the other
            // tables here, but it still spans 0 to 8 with lMaxLen 8. FormCode, with lPrec 6 and
            // lMaxLen 7, ends at 27, which is why Default starts at 29.
            this.PROCFORM_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>() {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 1, szName = "ProcForm", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 2, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 4, szName = "Default", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8},
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol(){ siColId = 5, szName = "IsRequired", siType = 2, lPrec = 5, lBegPos = 39, lEndPos = 47, lMaxLen = 8}
            };

            this.PROCFORM_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
            // The primary index is added first, so siPrimaryIdx is 0. Its key is ProcForm alone,
            // giving 8 + 2 = 10.
            this.PROCFORM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 1, szName = "PROCFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PROCFORM_idx.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex { szTableName = "PROCFORM", siIdxId = 2, szName = "PROCFORM_PROCEDURE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // lRecSize 49 is IsRequired's lEndPos of 47 plus 2, and siNumCol 5 and siNumIdx 2
            // match the two list counts.
            this.PROCFORM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl { szTableName = "PROCFORM", siNumCol = 5, lRecSize = 49, lBufSize = 66, pColumn = this.PROCFORM_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = this.PROCFORM_idx };
        }
    }
}
