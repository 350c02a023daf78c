/*
 * Holds the DTXAPPID table's schema: five columns, one primary index over Option and
 * ConsultantType, and a table descriptor on top of both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711 {
    public class DTXAPPID {
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }
        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }
        public stHdrOO4Otbl DTXAPPID_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() {
            return DTXAPPID_tab;
        }


        public DTXAPPID() {
            // ApproveDate, with siType 12, takes the same 8 bytes as the siType 2 columns, so the
            // offsets step by 10.
            DTXAPPID_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() { siColId = 1, szName = "Option", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 2, szName = "ConsultantId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "ConsultantType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 4, szName = "ApproveDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 5, szName = "Approved", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }};
            var temp_idx = new List<stHdrOO4Oindex>();
            // The key skips ConsultantId: siColIdxId lists siColId values 1 and 3, so lKeyLen is
            // (8 + 2) + (8 + 2) = 20.
            temp_idx.Add(new stHdrOO4Oindex() { szTableName = "DTXAPPID", siIdxId = 1, szName = "DTXAPPID_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            DTXAPPID_idx = temp_idx;
            // lRecSize 50 and lBufSize 74 equal those of DTACCESS, which also has five 8-byte
            // columns.
            DTXAPPID_tab = new stHdrOO4Otbl() { szTableName = "DTXAPPID", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = DTXAPPID_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = DTXAPPID_idx };

        }
    }
}
