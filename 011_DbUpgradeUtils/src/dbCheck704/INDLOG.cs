/*
 * Describes the INDLOG table as ten columns, two indexes and a header that links them, all built
 * once in the constructor.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INDLOG {
        public List<stHdrOO4Ocol> INDLOG_col { get; set; }
        
        public List<stHdrOO4Oindex> INDLOG_idx { get; set; }

        public stHdrOO4Otbl INDLOG_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INDLOG_tab;
		}
		public INDLOG() {
            // Two wide text columns push the offsets up. Text takes lMaxLen 4001, from 60 to 4061,
            // so Audit starts at 4063. Details likewise runs from 4073 to 8074.
            INDLOG_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "IndLog", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "Value", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "State", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 6, szName = "Severity", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 7, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 60, lEndPos = 4061, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 9, szName = "Details", siType = 1, lPrec = 4000, lBegPos = 4073, lEndPos = 8074, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 10, szName = "Degree", siType = 2, lPrec = 5, lBegPos = 8076, lEndPos = 8084, lMaxLen = 8}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // This is a non-unique, non-primary index on siColId 8 (Audit), and it sits first in
            // the list, ahead of the primary key.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INDLOG", siIdxId = 1, szName = "INDLOG_AUDIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {8}});
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INDLOG", siIdxId = 2, szName = "INDLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});
            INDLOG_idx = idxLst;
            // INDLOG_PRIMARY is the second list entry, so siPrimaryIdx is 1 here rather than 0. In
            // every header shown, siPrimaryIdx matches the zero-based position of the primary
            // entry in pIndex. If the two Add calls are swapped without changing it, the value 1
            // would sit on INDLOG_PRIMARY's old slot, now holding INDLOG_AUDIT. lRecSize 8086 is
            // the last lEndPos 8084 plus 2.
            INDLOG_tab = new stHdrOO4Otbl() {szTableName = "INDLOG", siNumCol = 10, lRecSize = 8086, lBufSize = 8122, pColumn = INDLOG_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = INDLOG_idx};
        }

	}
}
