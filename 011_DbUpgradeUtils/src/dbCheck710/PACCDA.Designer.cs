namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PACCDA
    {
        public List<stHdrOO4Ocol> PACCDA_col { get; set; }
        public List<stHdrOO4Oindex> PACCDA_idx { get; set; }
        public stHdrOO4Otbl PACCDA_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PACCDA_tab;
        }

        public PACCDA()
        {
            PACCDA_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = (short)1,szName = "PaccdaId",siType = (short)2,lPrec = (long)5,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "Patient",siType = (short)2,lPrec = (long)10,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "Date",siType = (short)12,lPrec = (long)1,lBegPos = (long)20,lEndPos = (long)28,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "User",siType = (short)2,lPrec = (long)10,lBegPos = (long)30,lEndPos = (long)38,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "ActionType",siType = (short)2,lPrec = (long)5,lBegPos = (long)40,lEndPos = (long)48,lMaxLen = (long)8}};
            PACCDA_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PACCDA",siIdxId = (short)1,szName = "PACCDA_PK",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PACCDA_tab = new stHdrOO4Otbl
            {szTableName = "PACCDA",siNumCol = (short)5,lRecSize = (long)50, lBufSize = (long)74, pColumn = PACCDA_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PACCDA_idx};
        }
    }
}
