/*
 * Describes the three-column STNCLEXC table and its two-column primary key as literal layout data,
 * built once in the constructor and returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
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
            // SignInMsg has lPrec 255 and so lMaxLen 256, spanning 20 to 20 + 256 = 276. The two
            // siType 2 columns take 8 each, with a gap of 2 after each column.
            STNCLEXC_col = new List<stHdrOO4Ocol>{
                { new stHdrOO4Ocol{siColId=1, szName="StationId", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 } },
                { new stHdrOO4Ocol{siColId=2, szName="Clinic", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 } },
                { new stHdrOO4Ocol{siColId=3, szName="SignInMsg", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256 } },
            };

            // lKeyLen 20 is (8 + 2) for StationId plus (8 + 2) for Clinic.
            STNCLEXC_idx = new List<stHdrOO4Oindex>() {
                { new stHdrOO4Oindex{ szTableName = "STNCLEXC",siIdxId=1, szName="STNCLEXC_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new short [] {1, 2 } } }
            };

            // lRecSize 278 is SignInMsg's lEndPos 276 plus 2, and siNumCol 3 must match the column
            // list.
            STNCLEXC_tab = new stHdrOO4Otbl { szTableName = "STNCLEXC", siNumCol = 3, lRecSize = 278, lBufSize = 286, pColumn = STNCLEXC_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = STNCLEXC_idx };

        }
    }
}
