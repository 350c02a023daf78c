/*
 * Holds the IDEALIT table layout: two text columns forming a unique composite primary key, built
 * as literals in the constructor and exposed through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class IDEALIT
        {
            public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
            public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
            public stHdrOO4Otbl IDEALIT_tab { get; set; }
            public stHdrOO4Otbl GetTableDefn()
            {
                return IDEALIT_tab;
            }
            public IDEALIT()
            {
                // IdealTmp takes lPrec 6 plus 1, lMaxLen 7, ending at 7, so ApptCode starts at 9
                // instead of the 10 seen after eight-byte columns.
                IDEALIT_col = new List<stHdrOO4Ocol>() {              //Columns for IDEALIT
                    new stHdrOO4Ocol() { siColId= 1, szName= "IdealTmp", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen = 7 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "ApptCode", siType= 96, lPrec= 15, lBegPos= 9, lEndPos= 25, lMaxLen = 16 }
                    };
                // Both columns are keyed: (7+2)+(16+2) = 27, the same as lRecSize, which is the
                // last end, 25, plus 2.
                IDEALIT_idx = new List<stHdrOO4Oindex>() {            //Indexes for IDEALIT
                    new stHdrOO4Oindex() { szTableName= "IDEALIT", siIdxId= 1, szName= "IDEALIT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 27, siColIdxId= new short[] { 1, 2 }}
                    };
                IDEALIT_tab = new stHdrOO4Otbl()
                {
                    szTableName = "IDEALIT",
                    siNumCol = 2,
                    lRecSize = 27,
                    lBufSize = 30,
                    pColumn = IDEALIT_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = IDEALIT_idx
                };
            }
        }
    }
}
