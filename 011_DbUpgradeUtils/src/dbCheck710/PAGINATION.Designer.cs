namespace DbUpgradeUtils.dbCheck710
{
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PAGINATION
    {
        public List<stHdrOO4Ocol> PAGINATION_col { get; set; }
        public List<stHdrOO4Oindex> PAGINATION_idx { get; set; }
        public stHdrOO4Otbl PAGINATION_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAGINATION_tab;
        }

        public PAGINATION()
        {
            PAGINATION_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = 1,szName = "User",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "Tab",siType = 2,lPrec = 5,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 3,szName = "Show",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8}};
            PAGINATION_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAGINATION",siIdxId = 1,szName = "PAGINATION_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 20,siColIdxId = new short[] {1,2}}};
            PAGINATION_tab = new stHdrOO4Otbl
            {szTableName = "PAGINATION",siNumCol = 3,lRecSize = 30, lBufSize = 42, pColumn = PAGINATION_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PAGINATION_idx};
        }
    }
}
