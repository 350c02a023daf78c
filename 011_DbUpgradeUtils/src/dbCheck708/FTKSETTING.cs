/*
 * Builds the FTKSETTING table definition as four column records, two indexes and a header, created
 * in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
{
    public class FTKSETTING
    {
        public List<stHdrOO4Ocol> FTKSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FTKSETTING_idx { get; set; }
        public stHdrOO4Otbl FTKSETTING_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return FTKSETTING_tab;
        }

        public FTKSETTING()
        {
            // FILECONTENT (siType 113) breaks the lPrec-plus-one pattern: its lPrec is 1 but its
            // lMaxLen is 484, so it ends at 4271 + 484 = 4755.
            FTKSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "Profile", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
new stHdrOO4Ocol() { siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 },
new stHdrOO4Ocol() { siColId = 4, szName = "FILECONTENT", siType = 113, lPrec = 1, lBegPos = 4271, lEndPos = 4755, lMaxLen = 484 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // Profile and Key give lKeyLen (8 + 2) + (256 + 2) = 268, which is the lBegPos of
            // Value.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FTKSETTING",
                siIdxId = 1,
                szName = "FTKSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 } });
// This second index has no key columns, so siFldsInKey and lKeyLen are both 0 and siColIdxId is
// empty. Its siPrimary of 0 leaves the first entry as the primary.
idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FTKSETTING",
                siIdxId = 2,
                szName = "SYS_IL0000035211C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] {  } });

FTKSETTING_idx = idxList;

            // siNumIdx 2 counts both index entries, and lRecSize 4757 is FILECONTENT's lEndPos
            // 4755 plus 2.
            FTKSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "FTKSETTING",
                siNumCol = 4,
                lRecSize = 4757,
                lBufSize = 4766,
                pColumn = FTKSETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = FTKSETTING_idx
            };
        }
    }
}
