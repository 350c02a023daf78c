namespace DbUpgradeUtils.dbCheck704 {
    using System;
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// Schema of table INIDEF at this release. Several siType 1 columns with lPrec 4000 make the
    /// record large. Each one takes 4001 bytes, so a size change there moves every later position
    /// by the same amount.
    /// </summary>
    public class INIDEF {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }

        public stHdrOO4Otbl INIDEF_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INIDEF_tab;
		}
		public INIDEF() {
            // Worked layout: Description spans 104 to 4105 (4001 bytes), Values starts at 4105 + 2
            // = 4107, and Default starts at 8108 + 2 = 8110. The same rule continues through
            // DefaultDesc, which ends at 16423.
            INIDEF_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = (long)0, lEndPos = (long)8, lMaxLen = (long)8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Module", siType = 1, lPrec = 25, lBegPos = (long)10, lEndPos = (long)36, lMaxLen = (long)26},
            new stHdrOO4Ocol() {siColId = 3, szName = "Section", siType = 1, lPrec = 20, lBegPos = (long)38, lEndPos = (long)59, lMaxLen = (long)21},
            new stHdrOO4Ocol() {siColId = 4, szName = "Key", siType = 1, lPrec = 30, lBegPos = (long)61, lEndPos = (long)92, lMaxLen = (long)31},
            new stHdrOO4Ocol() {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = (long)94, lEndPos = (long)102, lMaxLen = (long)8},
            new stHdrOO4Ocol() {siColId = 6, szName = "Description", siType = 1, lPrec = 4000, lBegPos = (long)104, lEndPos = (long)4105, lMaxLen = (long)4001},
            new stHdrOO4Ocol() {siColId = 7, szName = "Values", siType = 1, lPrec = 4000, lBegPos = (long)4107, lEndPos = (long)8108, lMaxLen = (long)4001},
            new stHdrOO4Ocol() {siColId = 8, szName = "Default", siType = 1, lPrec = 4000, lBegPos = (long)8110, lEndPos = (long)12111, lMaxLen = (long)4001},
            new stHdrOO4Ocol() {siColId = 9, szName = "SetBy", siType = 1, lPrec = 100, lBegPos = (long)12113, lEndPos = (long)12214, lMaxLen = (long)101},
            new stHdrOO4Ocol() {siColId = 10, szName = "FieldName", siType = 1, lPrec = 100, lBegPos = (long)12216, lEndPos = (long)12317, lMaxLen = (long)101},
            new stHdrOO4Ocol() {siColId = 11, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = (long)12319, lEndPos = (long)16320, lMaxLen = (long)4001},
            new stHdrOO4Ocol() {siColId = 12, szName = "DefaultDesc", siType = 1, lPrec = 100, lBegPos = (long)16322, lEndPos = (long)16423, lMaxLen = (long)101}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // The key is Inidef (siColId 1) alone, with lKeyLen 10.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INIDEF", siIdxId = 1, szName = "INIDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            INIDEF_idx = idxLst;
            // lRecSize = 16423 + 2 = 16425. siNumCol 12 must equal the number of column entries.
            INIDEF_tab = new stHdrOO4Otbl() {szTableName = "INIDEF", siNumCol = 12, lRecSize = (long)16425, lBufSize = (long)16442, pColumn = INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INIDEF_idx};
        }

	}
}
