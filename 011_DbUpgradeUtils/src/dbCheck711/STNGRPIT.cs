/*
 * Holds the STNGRPIT table layout as literal data: two columns that together form the primary key.
 * The constructor builds them and GetTableDefn returns the table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STNGRPIT

    {
        public List<stHdrOO4Ocol> STNGRPIT_col { get; set; }
        public List<stHdrOO4Oindex> STNGRPIT_idx { get; set; }
        public stHdrOO4Otbl STNGRPIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return STNGRPIT_tab;
        }

        public STNGRPIT()
        {

            STNGRPIT_col = new List<stHdrOO4Ocol>() { new  stHdrOO4Ocol() { siColId = 1,szName =  "StnGrp",siType= 96,lPrec= 6,lBegPos= 0,lEndPos= 7,lMaxLen= 7}
,new  stHdrOO4Ocol() { siColId= 2,szName=  "Station",siType= 2,lPrec= 10,lBegPos= 9,lEndPos= 17,lMaxLen= 8}
};
            // The key covers both columns: (7 + 2) + (8 + 2) = 19. Because no column lies outside
            // the key, this equals lRecSize.
            STNGRPIT_idx = new List<stHdrOO4Oindex>() { new  stHdrOO4Oindex() { szTableName =  "STNGRPIT",siIdxId= 1,szName=  "STNGRPIT_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 2,lKeyLen= 19,siColIdxId= new short[]{1, 2}}
};
            // lRecSize 19 is the last lEndPos, 17, plus 2.
            STNGRPIT_tab = new stHdrOO4Otbl() { szTableName = "STNGRPIT", siNumCol = 2, lRecSize = 19, lBufSize = 26, pColumn = STNGRPIT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNGRPIT_idx };

        }
    }
}
