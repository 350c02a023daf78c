/*
 * Describes the four-column INIITEM table and its composite primary key, built in the constructor.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INIITEM {
        public List<stHdrOO4Ocol> INIITEM_col { get; set; }
        
        public List<stHdrOO4Oindex> INIITEM_idx { get; set; }

        public stHdrOO4Otbl INIITEM_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INIITEM_tab;
		}
		public INIITEM() {
            // ValueStr, with lPrec 4000, reserves 4001 bytes from 30 to 4031. The three numeric
            // columns before it take 8 bytes each.
            INIITEM_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "ValueNum", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 4, szName = "ValueStr", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // siColIdxId {1, 2} keys on Iniset, then Inidef, and lKeyLen 20 is 10 per field.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INIITEM", siIdxId = 1, szName = "INIITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}});
            INIITEM_idx = idxLst;
            // lRecSize 4033 is the last lEndPos 4031 plus 2. pColumn and pIndex refer to the same
            // list objects as INIITEM_col and INIITEM_idx.
            INIITEM_tab = new stHdrOO4Otbl() {szTableName = "INIITEM", siNumCol = 4, lRecSize = 4033, lBufSize = 4046, pColumn = INIITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INIITEM_idx};
        }

	}
}
