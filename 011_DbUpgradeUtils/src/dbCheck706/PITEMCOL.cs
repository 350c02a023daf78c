/*
 * Builds a fixed description of the PITEMCOL table. It has 10 columns and 2 indexes, with the
 * first index as the primary key. The constructor fills the columns, then the indexes, then the
 * table record that refers to both, and GetTableDefn returns that record.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PITEMCOL
    {
        public List<dbCheckShared.stHdrOO4Ocol> PITEMCOL_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PITEMCOL_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PITEMCOL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEMCOL_tab;
        }

        public PITEMCOL()
        {
            // Offsets keep a two-byte gap between columns: PItemCol spans 0 to 8 and FItemCol
            // starts at 10. FormCode is the only column with lMaxLen 7 (lPrec 6 plus 1).
            // OrgPItemCol ends at 97, which gives lRecSize 99.
            PITEMCOL_col =
new List<dbCheckShared.stHdrOO4Ocol>
{
new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PItemCol", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "FItemCol", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 20, lEndPos = 27, lMaxLen = 7 },
new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "PForm", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "VariableColumn", siType = 2, lPrec = 5, lBegPos = 49, lEndPos = 57, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "EntryDateTime", siType = 12, lPrec = 1, lBegPos = 59, lEndPos = 67, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 69, lEndPos = 77, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "DeletionDateTime", siType = 12, lPrec = 1, lBegPos = 79, lEndPos = 87, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "OrgPItemCol", siType = 2, lPrec = 10, lBegPos = 89, lEndPos = 97, lMaxLen = 8 }
};

            List<dbCheckShared.stHdrOO4Oindex> _PITEMCOL_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // Listed first, so siPrimaryIdx below is 0. Its single 8-byte key column gives lKeyLen
            // 10.
            _PITEMCOL_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 1, szName = "PITEMCOL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // Key columns FItemCol, FormCode, Patient, PForm and Deleted give 10 + 9 + 10 + 10 +
            // 10 = 49.
            _PITEMCOL_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PITEMCOL", siIdxId = 2, szName = "PITEMCOL_ROWKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 5, lKeyLen = 49, siColIdxId = new short[] { 2, 3, 4, 5, 8 } });

            // Assigned before PITEMCOL_tab, whose initializer reads this property for pIndex.
            PITEMCOL_idx = _PITEMCOL_idx;

            PITEMCOL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PITEMCOL", siNumCol = 10, lRecSize = 99, lBufSize = 146, pColumn = PITEMCOL_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PITEMCOL_idx };
        }
    }
}
