/*
 * Builds the FSTATUS table definition as ten column records, one primary index and a header,
 * created in the constructor and returned unchanged by GetTableDefn on every call.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class FSTATUS
    {
        public List<stHdrOO4Ocol> FSTATUS_col { get; set; }
        public List<stHdrOO4Oindex> FSTATUS_idx { get; set; }
        public stHdrOO4Otbl FSTATUS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FSTATUS_tab;
        }

        public FSTATUS()
        {
            // Offsets chain with a two-byte gap: FormCode spans 0 to 0 + 7 = 7, so FStatus starts
            // at 9. siType 96 columns take lPrec plus one bytes (6 → 7), and siType 1 columns do
            // the same (50 → 51). siType 2 columns take 8 bytes whatever their lPrec.
            FSTATUS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "FormCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
new stHdrOO4Ocol() { siColId = 2, szName = "FStatus", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7 },
new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 18, lEndPos = 69, lMaxLen = 51 },
new stHdrOO4Ocol() { siColId = 4, szName = "Open", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 5, szName = "Optional", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 7, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 8, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 9, szName = "DefaultAssignToUGroup", siType = 96, lPrec = 6, lBegPos = 121, lEndPos = 128, lMaxLen = 7 },
new stHdrOO4Ocol() { siColId = 10, szName = "DefaultAssignToUser", siType = 2, lPrec = 10, lBegPos = 130, lEndPos = 138, lMaxLen = 8 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // The two-column key of FormCode and FStatus gives lKeyLen (7 + 2) + (7 + 2) = 18,
            // which is also the lBegPos of Description.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FSTATUS",
                siIdxId = 1,
                szName = "FSTATUS_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 18,
                siColIdxId = new short[] { 1, 2 } });

FSTATUS_idx = idxList;

            // lRecSize 140 is DefaultAssignToUser's lEndPos 138 plus 2. siNumCol 10 and siNumIdx 1
            // are literals that match the list counts, so update them together whenever a column
            // or index changes.
            FSTATUS_tab = new stHdrOO4Otbl
            {
                szTableName = "FSTATUS",
                siNumCol = 10,
                lRecSize = 140,
                lBufSize = 178,
                pColumn = FSTATUS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSTATUS_idx
            };
        }
    }
}
