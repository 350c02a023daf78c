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
                {siColId = (short)1,szName = "PatType",siType = (short)96,lPrec = (long)6,lBegPos = (long)0,lEndPos = (long)7,lMaxLen = (long)7},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "SLevel",siType = (short)2,lPrec = (long)10,lBegPos = (long)9,lEndPos = (long)17,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "Patients",siType = (short)2,lPrec = (long)5,lBegPos = (long)19,lEndPos = (long)27,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "AddTxs",siType = (short)2,lPrec = (long)5,lBegPos = (long)29,lEndPos = (long)37,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "MultiProcedure",siType = (short)2,lPrec = (long)5,lBegPos = (long)39,lEndPos = (long)47,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)6,szName = "AddFees",siType = (short)2,lPrec = (long)5,lBegPos = (long)49,lEndPos = (long)57,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)7,szName = "Reporting",siType = (short)2,lPrec = (long)5,lBegPos = (long)59,lEndPos = (long)67,lMaxLen = (long)8}};
            PATACCES_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PATACCES",siIdxId = (short)1,szName = "PATACCES_PRIMARY",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)2,lKeyLen = (long)19,siColIdxId = new short[] {(short)1,(short)2}}};
            PATACCES_tab = new stHdrOO4Otbl
            {szTableName = "PATACCES",siNumCol = (short)7,lRecSize = (long)69, lBufSize = (long)106, pColumn = PATACCES_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PATACCES_idx};
        }
    }
}
