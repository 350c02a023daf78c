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
                {siColId = (short)1,szName = "User",siType = (short)2,lPrec = (long)10,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "Tab",siType = (short)2,lPrec = (long)5,lBegPos = (long)10,lEndPos = (long)18,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "Show",siType = (short)2,lPrec = (long)5,lBegPos = (long)20,lEndPos = (long)28,lMaxLen = (long)8}};
            PAGINATION_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PAGINATION",siIdxId = (short)1,szName = "PAGINATION_PK",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)2,lKeyLen = (long)20,siColIdxId = new short[] {(short)1,(short)2}}};
            PAGINATION_tab = new stHdrOO4Otbl
            {szTableName = "PAGINATION",siNumCol = (short)3,lRecSize = (long)30, lBufSize = (long)42, pColumn = PAGINATION_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PAGINATION_idx};
        }
    }
}
