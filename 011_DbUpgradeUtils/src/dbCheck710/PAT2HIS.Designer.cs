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
                {siColId = (short)1,szName = "Pat2His",siType = (short)2,lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "HistoryType",siType = (short)2,lPrec = (long)5,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "Auto",siType = (short)2,lPrec = (long)10,lBegPos = (long)20,lEndPos = (long)28,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "ChartId",siType = (short)96,lPrec = (long)15,lBegPos = (long)30,lEndPos = (long)46,lMaxLen = (long)16},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "LastName",siType = (short)96,lPrec = (long)31,lBegPos = (long)48,lEndPos = (long)80,lMaxLen = (long)32},
				new stHdrOO4Ocol
                {siColId = (short)6,szName = "FirstName",siType = (short)96,lPrec = (long)31,lBegPos = (long)82,lEndPos = (long)114,lMaxLen = (long)32},
				new stHdrOO4Ocol
                {siColId = (short)7,szName = "MidName",siType = (short)96,lPrec = (long)31,lBegPos = (long)116,lEndPos = (long)148,lMaxLen = (long)32},
				new stHdrOO4Ocol
                {siColId = (short)8,szName = "Status",siType = (short)2,lPrec = (long)10,lBegPos = (long)150,lEndPos = (long)158,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)9,szName = "User",siType = (short)2,lPrec = (long)10,lBegPos = (long)160,lEndPos = (long)168,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)10,szName = "PtxPId",siType = (short)2,lPrec = (long)10,lBegPos = (long)170,lEndPos = (long)178,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)11,szName = "ToothState",siType = (short)96,lPrec = (long)32,lBegPos = (long)180,lEndPos = (long)213,lMaxLen = (long)33},
				new stHdrOO4Ocol
                {siColId = (short)12,szName = "PermanentState",siType = (short)96,lPrec = (long)32,lBegPos = (long)215,lEndPos = (long)248,lMaxLen = (long)33},
				new stHdrOO4Ocol
                {siColId = (short)13,szName = "PrimaryState",siType = (short)96,lPrec = (long)32,lBegPos = (long)250,lEndPos = (long)283,lMaxLen = (long)33},
				new stHdrOO4Ocol
                {siColId = (short)14,szName = "Date",siType = (short)12,lPrec = (long)1,lBegPos = (long)285,lEndPos = (long)293,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)15,szName = "StationId",siType = (short)2,lPrec = (long)10,lBegPos = (long)295,lEndPos = (long)303,lMaxLen = (long)8}};
            PAT2HIS_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAT2HIS",siIdxId = (short)1,szName = "PAT2HIS_AUTO",siPrimary = (short)0,siUnique = (short)0,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)3}},
				new stHdrOO4Oindex
                {szTableName = "PAT2HIS",siIdxId = (short)2,szName = "PAT2HIS_PRIMARY",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PAT2HIS_tab = new stHdrOO4Otbl
            {szTableName = "PAT2HIS",siNumCol = (short)15,lRecSize = (long)305, lBufSize = (long)354, pColumn = PAT2HIS_col,siNumIdx = (short)2,siPrimaryIdx = (short)1, pIndex = PAT2HIS_idx};
        }
    }
}
