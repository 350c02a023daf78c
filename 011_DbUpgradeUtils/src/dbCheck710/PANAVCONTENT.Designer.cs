namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PANAVCONTENT
    {
        public List<stHdrOO4Ocol> PANAVCONTENT_col { get; set; }
        public List<stHdrOO4Oindex> PANAVCONTENT_idx { get; set; }
        public stHdrOO4Otbl PANAVCONTENT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAVCONTENT_tab;
        }

        public PANAVCONTENT()
        {
            PANAVCONTENT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = 1,szName = "PANAVCONTENTID",siType = 2,lPrec = 0,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "PANAVID_FK",siType = 2,lPrec = 0,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 3,szName = "PANAVCONTENTNAME",siType = 1,lPrec = 50,lBegPos = 20,lEndPos = 71,lMaxLen = 51},
				new stHdrOO4Ocol
                {siColId = 4,szName = "PANAVCONTENTTYPE",siType = 2,lPrec = 0,lBegPos = 73,lEndPos = 81,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 5,szName = "PANAVCONTENT",siType = 112,lPrec = 1,lBegPos = 83,lEndPos = 567,lMaxLen = 484}};
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PANAVCONTENT",siIdxId = 1,szName = "PANAVCONTENT_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}};
            PANAVCONTENT_tab = new stHdrOO4Otbl
            {szTableName = "PANAVCONTENT",siNumCol = 5,lRecSize = 569, lBufSize = 590, pColumn = PANAVCONTENT_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PANAVCONTENT_idx};
        }
    }
}
