namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PAT2HIS
    {
        public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }
        public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }
        public stHdrOO4Otbl PAT2HIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAT2HIS_tab;
        }

        public PAT2HIS()
        {
            PAT2HIS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = 1,szName = "Pat2His",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "HistoryType",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 3,szName = "Auto",siType = 2,lPrec = 10,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 4,szName = "ChartId",siType = 96,lPrec = 15,lBegPos = 30,lEndPos = 46,lMaxLen = 16},
				new stHdrOO4Ocol
                {siColId = 5,szName = "LastName",siType = 96,lPrec = 31,lBegPos = 48,lEndPos = 80,lMaxLen = 32},
				new stHdrOO4Ocol
                {siColId = 6,szName = "FirstName",siType = 96,lPrec = 31,lBegPos = 82,lEndPos = 114,lMaxLen = 32},
				new stHdrOO4Ocol
                {siColId = 7,szName = "MidName",siType = 96,lPrec = 31,lBegPos = 116,lEndPos = 148,lMaxLen = 32},
				new stHdrOO4Ocol
                {siColId = 8,szName = "Status",siType = 2,lPrec = 10,lBegPos = 150,lEndPos = 158,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 9,szName = "User",siType = 2,lPrec = 10,lBegPos = 160,lEndPos = 168,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 10,szName = "PtxPId",siType = 2,lPrec = 10,lBegPos = 170,lEndPos = 178,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 11,szName = "ToothState",siType = 96,lPrec = 32,lBegPos = 180,lEndPos = 213,lMaxLen = 33},
				new stHdrOO4Ocol
                {siColId = 12,szName = "PermanentState",siType = 96,lPrec = 32,lBegPos = 215,lEndPos = 248,lMaxLen = 33},
				new stHdrOO4Ocol
                {siColId = 13,szName = "PrimaryState",siType = 96,lPrec = 32,lBegPos = 250,lEndPos = 283,lMaxLen = 33},
				new stHdrOO4Ocol
                {siColId = 14,szName = "Date",siType = 12,lPrec = 1,lBegPos = 285,lEndPos = 293,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 15,szName = "StationId",siType = 2,lPrec = 10,lBegPos = 295,lEndPos = 303,lMaxLen = 8}};
            PAT2HIS_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAT2HIS",siIdxId = 1,szName = "PAT2HIS_AUTO",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {3}},
				new stHdrOO4Oindex
                {szTableName = "PAT2HIS",siIdxId = 2,szName = "PAT2HIS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}};
            PAT2HIS_tab = new stHdrOO4Otbl
            {szTableName = "PAT2HIS",siNumCol = 15,lRecSize = 305, lBufSize = 354, pColumn = PAT2HIS_col,siNumIdx = 2,siPrimaryIdx = 1, pIndex = PAT2HIS_idx};
        }
    }
}
