/*
 * Holds the fixed PCVITEM layout of two columns and one index, built once in the constructor and
 * returned by GetTableDefn as a single stHdrOO4Otbl.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 {
    public class PCVITEM {
        public List<stHdrOO4Ocol> PCVITEM_col { get; set; }
        public List<stHdrOO4Oindex> PCVITEM_idx { get; set; }
        public stHdrOO4Otbl PCVITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PCVITEM_tab; }

        public PCVITEM() {
            PCVITEM_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol { siColId = 1, szName = "PCView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }
                , new stHdrOO4Ocol { siColId = 2, szName = "RecType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> PCVITEM_indexes = new List<stHdrOO4Oindex>();
            // The primary key spans both columns, so siFldsInKey is 2 and siColIdxId lists siColId
            // 1 and 2. lKeyLen 20 counts each column's lMaxLen of 8 plus two, once per column.
            PCVITEM_indexes.Add(new stHdrOO4Oindex { szTableName = "PCVITEM", siIdxId = 1, szName = "PCVITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            PCVITEM_idx = PCVITEM_indexes;

            PCVITEM_tab = new stHdrOO4Otbl() { szTableName = "PCVITEM", siNumCol = 2, lRecSize = 20, lBufSize = 26, pColumn = PCVITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = PCVITEM_idx };
        }
    }
}
