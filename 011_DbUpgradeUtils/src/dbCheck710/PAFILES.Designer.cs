namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PAFILES
    {
        public List<stHdrOO4Ocol> PAFILES_col { get; set; }
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
        public stHdrOO4Otbl PAFILES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAFILES_tab;
        }

        public PAFILES()
        {
            PAFILES_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = (short)1,szName = "PAFILESID",siType = (short)2,lPrec = (long)0,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "FILEBLOB",siType = (short)113,lPrec = (long)1,lBegPos = (long)10,lEndPos = (long)494,lMaxLen = (long)484},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "FILEMIME",siType = (short)1,lPrec = (long)50,lBegPos = (long)496,lEndPos = (long)547,lMaxLen = (long)51},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "CREATEDATE",siType = (short)0,lPrec = (long)11,lBegPos = (long)549,lEndPos = (long)561,lMaxLen = (long)12},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "FILENAME",siType = (short)1,lPrec = (long)200,lBegPos = (long)563,lEndPos = (long)764,lMaxLen = (long)201},
				new stHdrOO4Ocol
                {siColId = (short)6,szName = "DIMENSION",siType = (short)1,lPrec = (long)50,lBegPos = (long)766,lEndPos = (long)817,lMaxLen = (long)51}};
            PAFILES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAFILES",siIdxId = (short)1,szName = "PAFILES_PRIMARY",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PAFILES_tab = new stHdrOO4Otbl
            {szTableName = "PAFILES",siNumCol = (short)6,lRecSize = (long)819, lBufSize = (long)834, pColumn = PAFILES_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PAFILES_idx};
        }
    }
}
