namespace DbUpgradeUtils.dbCheck710
{
    using System;
    using System.Collections.Generic;

    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

    public class PANAV
    {
        public List<stHdrOO4Ocol> PANAV_col { get; set; }
        public List<stHdrOO4Oindex> PANAV_idx { get; set; }
        public stHdrOO4Otbl PANAV_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return PANAV_tab;
        }

        public PANAV()
        {
            PANAV_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol
                {siColId = (short)1,szName = "PANAVID",siType = (short)2,lPrec = (long)0,lBegPos = (long)0,lEndPos = (long)8,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)2,szName = "PANAVNAME",siType = (short)1,lPrec = (long)256,lBegPos = (long)10,lEndPos = (long)267,lMaxLen = (long)257},
				new stHdrOO4Ocol
                {siColId = (short)3,szName = "PANAVACTIVE",siType = (short)2,lPrec = (long)38,lBegPos = (long)269,lEndPos = (long)277,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)4,szName = "PANAVAUTH",siType = (short)2,lPrec = (long)38,lBegPos = (long)279,lEndPos = (long)287,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)5,szName = "PANAVPRIORITY",siType = (short)2,lPrec = (long)0,lBegPos = (long)289,lEndPos = (long)297,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)6,szName = "PATEMPLATEID_FK",siType = (short)2,lPrec = (long)0,lBegPos = (long)299,lEndPos = (long)307,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)7,szName = "PAPARENTID",siType = (short)2,lPrec = (long)0,lBegPos = (long)309,lEndPos = (long)317,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)8,szName = "Type",siType = (short)2,lPrec = (long)0,lBegPos = (long)319,lEndPos = (long)327,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)9,szName = "PANAVHIDERES",siType = (short)2,lPrec = (long)38,lBegPos = (long)329,lEndPos = (long)337,lMaxLen = (long)8},
				new stHdrOO4Ocol
                {siColId = (short)10,szName = "PANAVFIRSTACCESS",siType = (short)2,lPrec = (long)38,lBegPos = (long)339,lEndPos = (long)347,lMaxLen = (long)8}};
            PANAV_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PANAV",siIdxId = (short)1,szName = "PANAV_PK",siPrimary = (short)1,siUnique = (short)1,siFldsInKey = (short)1,lKeyLen = (long)10,siColIdxId = new short[] {(short)1}}};
            PANAV_tab = new stHdrOO4Otbl
            {szTableName = "PANAV",siNumCol = (short)10,lRecSize = (long)349, lBufSize = (long)394, pColumn = PANAV_col,siNumIdx = (short)1,siPrimaryIdx = (short)0, pIndex = PANAV_idx};
        }
    }
}
