/*
 * Defines the DTEMPLAT table's three columns, its primary index on Discipline and Year, and the
 * table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class DTEMPLAT {
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return DTEMPLAT_tab;
        }


        public DTEMPLAT() {
            // Discipline and Template have lPrec 6 and take 7 bytes. Year takes 8 bytes, so it
            // runs from 9 to 17.
            DTEMPLAT_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Year", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Template", siType = 96, lPrec = 6, lBegPos = 19, lEndPos = 26, lMaxLen = 7 }};
            var temp_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 19 is (7 + 2) + (8 + 2). Template is not part of the key.
            temp_idx.Add(new stHdrOO4Oindex() { szTableName = "DTEMPLAT", siIdxId = 1, szName = "DTEMPLAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } });
            DTEMPLAT_idx = temp_idx;
            // lRecSize 28 is Template's lEndPos 26 plus 2. Both lists must exist before this line.
            DTEMPLAT_tab = new stHdrOO4Otbl() { szTableName = "DTEMPLAT", siNumCol = 3, lRecSize = 28, lBufSize = 38, pColumn = DTEMPLAT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DTEMPLAT_idx };

        }
    }
}
