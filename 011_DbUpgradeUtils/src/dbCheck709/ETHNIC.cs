/*
 * Builds the column, index and header descriptors for the four-column ETHNIC table. The header is
 * created last and refers to the two lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class ETHNIC
    {
        public List<stHdrOO4Ocol> ETHNIC_col { get; set; }
        public List<stHdrOO4Oindex> ETHNIC_idx { get; set; }
        public stHdrOO4Otbl ETHNIC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ETHNIC_tab;
        }

        public ETHNIC()
        {
            // Offsets follow the rule lEndPos = lBegPos + lMaxLen, with a 2-byte gap before the
            // next column. Ethnic spans 0 to 7 (lPrec 6, lMaxLen 7), so Description begins at 9.
            ETHNIC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Ethnic", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol() {siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8},
            };
            ETHNIC_idx = new List<stHdrOO4Oindex>();
            // The value 9 for lKeyLen is Ethnic's lMaxLen of 7 plus the 2-byte gap.
            ETHNIC_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "ETHNIC",
                siIdxId = 1,
                szName = "ETHNIC_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 9,
                siColIdxId = new short[] { 1 },
            });
            // lRecSize 62 is the last lEndPos, 60, plus 2. siNumCol must stay equal to the four
            // entries in ETHNIC_col.
            ETHNIC_tab = new stHdrOO4Otbl()
            {
                szTableName = "ETHNIC",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = ETHNIC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ETHNIC_idx,
            };
        }
    }
}
