/*
 * Describes the INIDEF table as twelve column definitions, one primary-key index and a table
 * header, all built in the constructor. GetTableDefn hands back the header. Its pColumn and pIndex
 * lists are the same objects that the INIDEF_col and INIDEF_idx properties expose, so an item
 * added through either is seen in both.
 */
namespace DbUpgradeUtils.dbCheck704 {
    using System;
    using System.Collections.Generic;
	using System.Data.SqlClient;
	using System.Windows.Forms;

    using DbUpgradeUtils;
	using DbUpgradeUtils.dbCheckShared;

    public class INIDEF {
        public List<stHdrOO4Ocol> INIDEF_col { get; set; }
        
        public List<stHdrOO4Oindex> INIDEF_idx { get; set; }

        public stHdrOO4Otbl INIDEF_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return INIDEF_tab;
		}
		public INIDEF() {
            // Four text columns have lPrec 4000 and reserve 4001 bytes each, so the offsets grow
            // quickly. Description runs from 104 to 4105, Values from 4107 to 8108, Default from
            // 8110 to 12111 and Comment from 12319 to 16320. Every start is the previous lEndPos
            // plus 2.
            INIDEF_col = new List<stHdrOO4Ocol>() {
            new stHdrOO4Ocol() {siColId = 1, szName = "Inidef", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 2, szName = "Module", siType = 1, lPrec = 25, lBegPos = 10, lEndPos = 36, lMaxLen = 26},
            new stHdrOO4Ocol() {siColId = 3, szName = "Section", siType = 1, lPrec = 20, lBegPos = 38, lEndPos = 59, lMaxLen = 21},
            new stHdrOO4Ocol() {siColId = 4, szName = "Key", siType = 1, lPrec = 30, lBegPos = 61, lEndPos = 92, lMaxLen = 31},
            new stHdrOO4Ocol() {siColId = 5, szName = "Type", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8},
            new stHdrOO4Ocol() {siColId = 6, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 104, lEndPos = 4105, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 7, szName = "Values", siType = 1, lPrec = 4000, lBegPos = 4107, lEndPos = 8108, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 8, szName = "Default", siType = 1, lPrec = 4000, lBegPos = 8110, lEndPos = 12111, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 9, szName = "SetBy", siType = 1, lPrec = 100, lBegPos = 12113, lEndPos = 12214, lMaxLen = 101},
            new stHdrOO4Ocol() {siColId = 10, szName = "FieldName", siType = 1, lPrec = 100, lBegPos = 12216, lEndPos = 12317, lMaxLen = 101},
            new stHdrOO4Ocol() {siColId = 11, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 12319, lEndPos = 16320, lMaxLen = 4001},
            new stHdrOO4Ocol() {siColId = 12, szName = "DefaultDesc", siType = 1, lPrec = 100, lBegPos = 16322, lEndPos = 16423, lMaxLen = 101}};
            List<stHdrOO4Oindex> idxLst = new List<stHdrOO4Oindex>();
            // The primary key is the single column Inidef (siColId 1), with lKeyLen 10.
            idxLst.Add(new stHdrOO4Oindex() {szTableName = "INIDEF", siIdxId = 1, szName = "INIDEF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}});
            INIDEF_idx = idxLst;
            // lRecSize 16425 is the last lEndPos 16423 plus 2, the largest record among these
            // definitions. lBufSize is a separate value set by hand.
            INIDEF_tab = new stHdrOO4Otbl() {szTableName = "INIDEF", siNumCol = 12, lRecSize = 16425, lBufSize = 16442, pColumn = INIDEF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INIDEF_idx};
        }

	}
}
