namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PAPASRES
    {
        public List<stHdrOO4Ocol> PAPASRES_col { get; set; }
        public List<stHdrOO4Oindex> PAPASRES_idx { get; set; }
        public stHdrOO4Otbl PAPASRES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAPASRES_tab;
        }

        public PAPASRES()
        {
            PAPASRES_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = 1,szName = "PasResId",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "PatientId",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 3,szName = "UserName",siType = 1,lPrec = 100,lBegPos = 20,lEndPos = 121,lMaxLen = 101},
				new stHdrOO4Ocol
                {siColId = 4,szName = "First",siType = 96,lPrec = 30,lBegPos = 123,lEndPos = 154,lMaxLen = 31},
				new stHdrOO4Ocol
                {siColId = 5,szName = "Birth",siType = 12,lPrec = 1,lBegPos = 156,lEndPos = 164,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 6,szName = "Email",siType = 1,lPrec = 100,lBegPos = 166,lEndPos = 267,lMaxLen = 101},
				new stHdrOO4Ocol
                {siColId = 7,szName = "RequestDateTime",siType = 12,lPrec = 1,lBegPos = 269,lEndPos = 277,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 8,szName = "ExpiryDateTime",siType = 12,lPrec = 1,lBegPos = 279,lEndPos = 287,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 9,szName = "Error",siType = 2,lPrec = 5,lBegPos = 289,lEndPos = 297,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 10,szName = "ProcessType",siType = 2,lPrec = 5,lBegPos = 299,lEndPos = 307,lMaxLen = 8}};
            PAPASRES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAPASRES",siIdxId = 1,szName = "PAPASRES_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}};
            PAPASRES_tab = new stHdrOO4Otbl
            {szTableName = "PAPASRES",siNumCol = 10,lRecSize = 309, lBufSize = 346, pColumn = PAPASRES_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PAPASRES_idx};
        }
    }
}
