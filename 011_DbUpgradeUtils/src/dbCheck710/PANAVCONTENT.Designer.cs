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
                {siColId = (short)1,szName = "PANAVCONTENTID",siType = (short)2,lPrec = (long)0,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "PANAVID_FK",siType = (short)2,lPrec = (long)0,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "PANAVCONTENTNAME",siType = (short)1,lPrec = (long)50,lBegPos = (long)20,lEndPos = (long)71,lMaxLen = (long)51},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "PANAVCONTENTTYPE",siType = (short)2,lPrec = (long)0,lBegPos = (long)73,lEndPos = (long)81,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "PANAVCONTENT",siType = (short)112,lPrec = (long)1,lBegPos = (long)83,lEndPos = (long)567,lMaxLen = (long)484}};
            PANAVCONTENT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PANAVCONTENT",siIdxId = (short)1,szName = "PANAVCONTENT_PRIMARY",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PANAVCONTENT_tab = new stHdrOO4Otbl
            {szTableName = "PANAVCONTENT",siNumCol = (short)5,lRecSize = (long)569, lBufSize = (long)590, pColumn = PANAVCONTENT_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PANAVCONTENT_idx};
        }
    }
}
