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
                {siColId = (short)1,szName = "PasResId",siType = (short)2,lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "PatientId",siType = (short)2,lPrec = (long)10,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "UserName",siType = (short)1,lPrec = (long)100,lBegPos = (long)20,lEndPos = (long)121,lMaxLen = (long)101},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "First",siType = (short)96,lPrec = (long)30,lBegPos = (long)123,lEndPos = (long)154,lMaxLen = (long)31},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "Birth",siType = (short)12,lPrec = (long)1,lBegPos = (long)156,lEndPos = (long)164,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)6,szName = "Email",siType = (short)1,lPrec = (long)100,lBegPos = (long)166,lEndPos = (long)267,lMaxLen = (long)101},
				new stHdrOO4Ocol
                {siColId = (short)7,szName = "RequestDateTime",siType = (short)12,lPrec = (long)1,lBegPos = (long)269,lEndPos = (long)277,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)8,szName = "ExpiryDateTime",siType = (short)12,lPrec = (long)1,lBegPos = (long)279,lEndPos = (long)287,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)9,szName = "Error",siType = (short)2,lPrec = (long)5,lBegPos = (long)289,lEndPos = (long)297,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)10,szName = "ProcessType",siType = (short)2,lPrec = (long)5,lBegPos = (long)299,lEndPos = (long)307,lMaxLen = (long)8}};
            PAPASRES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAPASRES",siIdxId = (short)1,szName = "PAPASRES_PK",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PAPASRES_tab = new stHdrOO4Otbl
            {szTableName = "PAPASRES",siNumCol = (short)10,lRecSize = (long)309, lBufSize = (long)346, pColumn = PAPASRES_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PAPASRES_idx};
        }
    }
}
