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
                {siColId = 1,szName = "PAFILESID",siType = 2,lPrec = 0,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "FILEBLOB",siType = 113,lPrec = 1,lBegPos = 10,lEndPos = 494,lMaxLen = 484},
				new stHdrOO4Ocol
                {siColId = 3,szName = "FILEMIME",siType = 1,lPrec = 50,lBegPos = 496,lEndPos = 547,lMaxLen = 51},
				new stHdrOO4Ocol
                {siColId = 4,szName = "CREATEDATE",siType = 0,lPrec = 11,lBegPos = 549,lEndPos = 561,lMaxLen = 12},
				new stHdrOO4Ocol
                {siColId = 5,szName = "FILENAME",siType = 1,lPrec = 200,lBegPos = 563,lEndPos = 764,lMaxLen = 201},
				new stHdrOO4Ocol
                {siColId = 6,szName = "DIMENSION",siType = 1,lPrec = 50,lBegPos = 766,lEndPos = 817,lMaxLen = 51}};
            PAFILES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAFILES",siIdxId = 1,szName = "PAFILES_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}};
            PAFILES_tab = new stHdrOO4Otbl
            {szTableName = "PAFILES",siNumCol = 6,lRecSize = 819, lBufSize = 834, pColumn = PAFILES_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PAFILES_idx};
        }
    }
}
