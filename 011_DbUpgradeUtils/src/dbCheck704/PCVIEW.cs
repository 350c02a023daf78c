/*
 * Describes the PCVIEW table as plain data. The constructor fills a column list and an index list,
 * then wraps both in one stHdrOO4Otbl, which GetTableDefn hands back. Nothing is read from a
 * database here.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class PCVIEW {
        public List<stHdrOO4Ocol> PCVIEW_col { get; set; }
        public List<stHdrOO4Oindex> PCVIEW_idx { get; set; }
        public stHdrOO4Otbl PCVIEW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PCVIEW_tab; }

        public PCVIEW() {
            // Each column runs from lBegPos to lEndPos, where lEndPos is lBegPos plus lMaxLen, and
            // the next column starts two bytes later. Type begins at 10 because PCView ends at 8.
            PCVIEW_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 20, lEndPos = 51, lMaxLen = 31 }
            };

            List<stHdrOO4Oindex> PCVIEW_indexes = new List<stHdrOO4Oindex>();
            PCVIEW_indexes.Add(new stHdrOO4Oindex { szTableName = "PCVIEW", siIdxId = 1, szName = "PCVIEW_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            PCVIEW_idx = PCVIEW_indexes;

            // lRecSize 53 is Description's lEndPos of 51 plus two.
            PCVIEW_tab = new stHdrOO4Otbl() { szTableName = "PCVIEW", siNumCol = 3, lRecSize = 53, lBufSize = 62, pColumn = PCVIEW_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVIEW_idx };
        }
    }
}
