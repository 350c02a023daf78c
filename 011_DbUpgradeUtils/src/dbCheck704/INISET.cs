/*
 * Describes the INISET table, four columns and a one-column primary key on Iniset, built in the
 * constructor and returned through GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INISET {
        public List<stHdrOO4Ocol> INISET_col { get; set; }
        
        public List<stHdrOO4Oindex> INISET_idx { get; set; }

        public stHdrOO4Otbl INISET_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INISET_tab;
		}
		public INISET() {
            // Description (lPrec 50) takes 51 bytes, from 20 to 71, and Station starts two bytes
            // later at 73. The other three columns use 8-byte slots.
            INISET_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "Iniset", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "IsTemplate", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 4, szName = "Station", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INISET", siIdxId = 1, szName = "INISET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            INISET_idx = idxLst;
            // The header is constructed after both lists so that pColumn and pIndex are not null.
            // lRecSize 83 equals the final lEndPos 81 plus 2.
            INISET_tab = new stHdrOO4Otbl() {szTableName = "INISET", siNumCol = 4, lRecSize = 83, lBufSize = 98, pColumn = INISET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INISET_idx};
        }

	}
}
