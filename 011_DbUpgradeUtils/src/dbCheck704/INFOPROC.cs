/*
 * Describes the INFOPROC table, six columns and a single-column primary key, as metadata objects
 * assembled in the constructor and returned by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INFOPROC {
        public List<stHdrOO4Ocol> INFOPROC_col { get; set; }
        
        public List<stHdrOO4Oindex> INFOPROC_idx { get; set; }

        public stHdrOO4Otbl INFOPROC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INFOPROC_tab;
		}
		public INFOPROC() {
            // Text columns reserve lPrec + 1 bytes. Warning, with lPrec 500, takes 501 bytes from
            // 96 to 597, and the next column begins two bytes later at 599. CreateDate (siType 12)
            // gets the same 8-byte slot as the siType 2 columns.
            INFOPROC_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "InfoProc", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 3, szName = "Procedure", siType = 1, lPrec = 50, lBegPos = 43, lEndPos = 94, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 4, szName = "Warning", siType = 1, lPrec = 500, lBegPos = 96, lEndPos = 597, lMaxLen = 501},
            new stHdrOO4Ocol() {siColId = 5, szName = "CreateUser", siType = 2, lPrec = 10, lBegPos = 599, lEndPos = 607, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 6, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 609, lEndPos = 617, lMaxLen = 8}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // siColIdxId {1} refers to InfoProc by siColId, not by list position, and lKeyLen 10
            // covers the single key field.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INFOPROC", siIdxId = 1, szName = "INFOPROC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            INFOPROC_idx = idxLst;
            // lRecSize 619 is the final lEndPos 617 plus 2.
            INFOPROC_tab = new stHdrOO4Otbl() {szTableName = "INFOPROC", siNumCol = 6, lRecSize = 619, lBufSize = 634, pColumn = INFOPROC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INFOPROC_idx};
        }

	}
}
