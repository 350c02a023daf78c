/*
 * Describes the three-column INFOPACC table and its two-column primary key, built in the
 * constructor.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INFOPACC {
        public List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        
        public List<stHdrOO4Oindex> INFOPACC_idx { get; set; }

        public stHdrOO4Otbl INFOPACC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INFOPACC_tab;
		}
		public INFOPACC() {
            // Each column here takes an 8-byte slot whether lPrec is 10 or 5, starting at 0, 10
            // and 20. That gives lRecSize 30, the last lEndPos 28 plus 2.
            INFOPACC_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // The key is siColId 1 and 2 (InfoProc, SLevel), and lKeyLen 20 is 10 per key field.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INFOPACC", siIdxId = 1, szName = "INFOPACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});
            INFOPACC_idx = idxLst;
            // siNumCol 3 and siNumIdx 1 are typed in to match the lists rather than computed from
            // them.
            INFOPACC_tab = new stHdrOO4Otbl() {szTableName = "INFOPACC", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = INFOPACC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INFOPACC_idx};
        }

	}
}
