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
                {siColId = 1,szName = "PANAVID",siType = 2,lPrec = 0,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 2,szName = "PANAVNAME",siType = 1,lPrec = 256,lBegPos = 10,lEndPos = 267,lMaxLen = 257},
				new stHdrOO4Ocol
                {siColId = 3,szName = "PANAVACTIVE",siType = 2,lPrec = 38,lBegPos = 269,lEndPos = 277,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 4,szName = "PANAVAUTH",siType = 2,lPrec = 38,lBegPos = 279,lEndPos = 287,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 5,szName = "PANAVPRIORITY",siType = 2,lPrec = 0,lBegPos = 289,lEndPos = 297,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 6,szName = "PATEMPLATEID_FK",siType = 2,lPrec = 0,lBegPos = 299,lEndPos = 307,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 7,szName = "PAPARENTID",siType = 2,lPrec = 0,lBegPos = 309,lEndPos = 317,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 8,szName = "Type",siType = 2,lPrec = 0,lBegPos = 319,lEndPos = 327,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 9,szName = "PANAVHIDERES",siType = 2,lPrec = 38,lBegPos = 329,lEndPos = 337,lMaxLen = 8},
				new stHdrOO4Ocol
                {siColId = 10,szName = "PANAVFIRSTACCESS",siType = 2,lPrec = 38,lBegPos = 339,lEndPos = 347,lMaxLen = 8}};
            PANAV_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex
                {szTableName = "PANAV",siIdxId = 1,szName = "PANAV_PK",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[] {1}}};
            PANAV_tab = new stHdrOO4Otbl
            {szTableName = "PANAV",siNumCol = 10,lRecSize = 349, lBufSize = 394, pColumn = PANAV_col,siNumIdx = 1,siPrimaryIdx = 0, pIndex = PANAV_idx};
        }
    }
}
