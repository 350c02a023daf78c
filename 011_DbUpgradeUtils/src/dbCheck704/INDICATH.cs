/*
 * Builds a fixed description of the INDICATH table in the constructor: sixteen column definitions,
 * one primary-key index and a table header that refers to both lists. Callers construct the class
 * and read the result through GetTableDefn or the three public properties.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INDICATH {
        public List<stHdrOO4Ocol> INDICATH_col { get; set; }
        
        public List<stHdrOO4Oindex> INDICATH_idx { get; set; }

        public stHdrOO4Otbl INDICATH_tab { get; set; }

		/// <summary>
		/// Returns whatever INDICATH_tab holds now. Because the property has a public setter, that
		/// may not be the header built in the constructor.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return INDICATH_tab;
		}
		public INDICATH() {
            // Columns are laid out in order, and each lBegPos is the previous lEndPos plus 2.
            // Every siType 2 entry takes an 8-byte slot whatever its lPrec. The siType 1 entries
            // take lPrec + 1: Description, with lPrec 50, runs from 20 to 71 (lMaxLen 51), so
            // FunctionName starts at 73.
            INDICATH_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "IndicatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 3, szName = "Description", siType = 1, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 4, szName = "IndicatorType", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 5, szName = "FunctionName", siType = 1, lPrec = 50, lBegPos = 83, lEndPos = 134, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 6, szName = "RefreshTime", siType = 2, lPrec = 10, lBegPos = 136, lEndPos = 144, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 7, szName = "PatientBased", siType = 2, lPrec = 5, lBegPos = 146, lEndPos = 154, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 8, szName = "TextColor", siType = 2, lPrec = 10, lBegPos = 156, lEndPos = 164, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 9, szName = "BackgroundColor", siType = 2, lPrec = 10, lBegPos = 166, lEndPos = 174, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 176, lEndPos = 184, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 186, lEndPos = 194, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 12, szName = "IsIntervention", siType = 2, lPrec = 5, lBegPos = 196, lEndPos = 204, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 13, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 206, lEndPos = 214, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 14, szName = "DetailFunction", siType = 1, lPrec = 50, lBegPos = 216, lEndPos = 267, lMaxLen = 51},
            new stHdrOO4Ocol() {siColId = 15, szName = "EventInputData", siType = 2, lPrec = 5, lBegPos = 269, lEndPos = 277, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 16, szName = "RefreshType", siType = 2, lPrec = 5, lBegPos = 279, lEndPos = 287, lMaxLen = 8}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // siColIdxId holds siColId values, so {1} keys the index on IndicatH, and lKeyLen 10
            // covers that one key field.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INDICATH", siIdxId = 1, szName = "INDICATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            INDICATH_idx = idxLst;
            // The header is built last because pColumn and pIndex take the lists created above.
            // lRecSize 289 is the final lEndPos 287 plus 2. siNumCol and siNumIdx are typed in to
            // match the list counts, so edit them together with the lists.
            INDICATH_tab = new stHdrOO4Otbl() {szTableName = "INDICATH", siNumCol = 16, lRecSize = 289, lBufSize = 370, pColumn = INDICATH_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INDICATH_idx};
        }

	}
}
