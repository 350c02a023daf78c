/*
 * Defines the expected STNCLEXC table: three columns, a primary index over the first two, and a
 * header built from both lists, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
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
            // SignInMsg has lPrec 255, so its lMaxLen is 256 and it spans 20 to 20+256=276; the
            // two 8-byte siType 2 columns before it fill 0–8 and 10–18.
            STNCLEXC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 2, szName = "Clinic", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
        new stHdrOO4Ocol() { siColId = 3, szName = "SignInMsg", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 }
    };


            // Two 8-byte key columns give lKeyLen (8+2)+(8+2)=20.
            STNCLEXC_idx = new List<stHdrOO4Oindex>() {
        new stHdrOO4Oindex() { szTableName = "STNCLEXC", siIdxId = 1, szName = "STNCLEXC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } }
    };

            // lRecSize 278 is SignInMsg's lEndPos 276 plus 2; siNumCol must stay 3 to match the
            // column list.
            STNCLEXC_tab = new stHdrOO4Otbl
            {
                szTableName = "STNCLEXC",
                siNumCol = 3,
                lRecSize = 278,
                lBufSize = 286,
                pColumn = STNCLEXC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STNCLEXC_idx
            };

        }


    }
}
