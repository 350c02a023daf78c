namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PATACCES
    {
        public List<stHdrOO4Ocol> PATACCES_col { get; set; }
        public List<stHdrOO4Oindex> PATACCES_idx { get; set; }
        public stHdrOO4Otbl PATACCES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PATACCES_tab;
        }

        public PATACCES()
        {
            PATACCES_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = 1,szName = "PatType",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
				new stHdrOO4Ocol
                {siColId = 2,szName = "SLevel",siType = 2,lPrec = 10,lBegPos = 9,lEndPos = 17,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 3,szName = "Patients",siType = 2,lPrec = 5,lBegPos = 19,lEndPos = 27,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 4,szName = "AddTxs",siType = 2,lPrec = 5,lBegPos = 29,lEndPos = 37,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 5,szName = "MultiProcedure",siType = 2,lPrec = 5,lBegPos = 39,lEndPos = 47,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 6,szName = "AddFees",siType = 2,lPrec = 5,lBegPos = 49,lEndPos = 57,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 7,szName = "Reporting",siType = 2,lPrec = 5,lBegPos = 59,lEndPos = 67,lMaxLen = 8}};
            PATACCES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PATACCES",siIdxId = 1,szName = "PATACCES_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 19,siColIdxId = new short[] {1,2}}};
            PATACCES_tab = new stHdrOO4Otbl
            {szTableName = "PATACCES",siNumCol = 7,lRecSize = 69, lBufSize = 106, pColumn = PATACCES_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PATACCES_idx};
        }
    }
}
