/*
 * Holds the STNCLEXC table layout as literal data: three columns and a primary key over the first
 * two. The constructor builds them and GetTableDefn returns the resulting table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class STNCLEXC

    {
        public List<stHdrOO4Ocol> STNCLEXC_col { get; set; }
        public List<stHdrOO4Oindex> STNCLEXC_idx { get; set; }
        public stHdrOO4Otbl STNCLEXC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return STNCLEXC_tab;
        }

        public STNCLEXC()
        {

            // SignInMsg starts at 18 + 2 = 20 and reserves one more than its lPrec of 255, so it
            // ends at 20 + 256 = 276.
            STNCLEXC_col = new List<stHdrOO4Ocol>() { new  stHdrOO4Ocol() { siColId = 1,szName =  "StationId",siType= 2,lPrec= 10,lBegPos= 0,lEndPos= 8,lMaxLen= 8}
,new  stHdrOO4Ocol() { siColId= 2,szName=  "Clinic",siType= 2,lPrec= 10,lBegPos= 10,lEndPos= 18,lMaxLen= 8}
,new  stHdrOO4Ocol() { siColId= 3,szName=  "SignInMsg",siType= 1,lPrec= 255,lBegPos= 20,lEndPos= 276,lMaxLen= 256}
};
            STNCLEXC_idx = new List<stHdrOO4Oindex>() { new  stHdrOO4Oindex() { szTableName =  "STNCLEXC",siIdxId= 1,szName=  "STNCLEXC_PRIMARY",siPrimary= 1,siUnique= 1,siFldsInKey= 2,lKeyLen= 20,siColIdxId= new short[]{1, 2}}
};
            // lRecSize 278 is the last lEndPos, 276, plus 2. The key length of 20 above is (8 + 2)
            // for each of the two key columns.
            STNCLEXC_tab = new stHdrOO4Otbl() { szTableName = "STNCLEXC", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = STNCLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNCLEXC_idx };

        }
    }
}
