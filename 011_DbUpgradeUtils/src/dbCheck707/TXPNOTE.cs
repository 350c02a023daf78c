/*
 * Defines the TXPNOTE table: eight columns of numeric, date, code and text data, two indexes, and
 * a table entry referring to both lists, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXPNOTE
    {
        public List<stHdrOO4Ocol> TXPNOTE_col { get; set; }
        public List<stHdrOO4Oindex> TXPNOTE_idx { get; set; }
        public stHdrOO4Otbl TXPNOTE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return TXPNOTE_tab; }
        /// <summary>
        /// Everything is fixed at construction; the constructor takes no input and reads no outside
        /// state.
        /// </summary>
        public TXPNOTE()
        {
            // Positions run with a 2-byte gap after each column: Code spans 40 to 47 (lMaxLen 7)
            // and Text begins at 49, then ends at 4050 after its 4001 bytes.
            TXPNOTE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "TxPNote", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "TxPlan", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Code", siType = 96, lPrec = 6, lBegPos = 40, lEndPos = 47, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 49, lEndPos = 4050, lMaxLen = 4001 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
            };
            // As in TXPLAN, the non-unique Patient index comes first and the primary index second.
            TXPNOTE_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() { szTableName = "TXPNOTE", siIdxId = 1, szName = "TXPNOTE_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{2} },
                new stHdrOO4Oindex() { szTableName = "TXPNOTE", siIdxId = 2, szName = "TXPNOTE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{1} }
            };
            // Because of that order siPrimaryIdx is 1, the zero-based position of TXPNOTE_PRIMARY;
            // lRecSize 4072 equals Audit's end 4070 plus 2.
            TXPNOTE_tab = new stHdrOO4Otbl() { szTableName = "TXPNOTE", siNumCol = 8, lRecSize = 4072, lBufSize = 4106, pColumn = TXPNOTE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = TXPNOTE_idx };
        }
    }
}
