/*
 * Holds a hard-coded definition of the FACILIDS table: four short text columns in a 41-byte
 * record. It also has a unique primary index built from the first two columns, Code and Service.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck712
{
    public class FACILIDS
    {
        public List<stHdrOO4Ocol> FACILIDS_col { get; set; }
        public List<stHdrOO4Oindex> FACILIDS_idx { get; set; }
        public stHdrOO4Otbl FACILIDS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return FACILIDS_tab; }

        public FACILIDS()
        {
            // Qualifier is siType 1 with lPrec 2, so it takes 3 bytes, from 36 to 39.
            FACILIDS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Code", siType = 96, lPrec =  6, lBegPos =  0,  lEndPos =   7, lMaxLen =    7 },
                new stHdrOO4Ocol{siColId = 2, szName = "Service", siType = 96, lPrec =  6, lBegPos =  9,  lEndPos =  16, lMaxLen =    7 },
                new stHdrOO4Ocol{siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 18,  lEndPos =  34, lMaxLen =   16 },
                new stHdrOO4Ocol{siColId = 4, szName = "Qualifier", siType = 1, lPrec =  2, lBegPos = 36,  lEndPos =  39, lMaxLen =    3 }
            };
            // siFldsInKey 2 must equal the length of siColIdxId. lKeyLen 18 is (7 + 2) for Code
            // plus (7 + 2) for Service.
            FACILIDS_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName = "FACILIDS", siIdxId =  1, szName = "FACILIDS_PRIMARY", siPrimary =  1, siUnique =  1, siFldsInKey =  2, lKeyLen =  18, siColIdxId = new short[]{ 1, 2 } }
            };
            // lRecSize 41 is Qualifier's lEndPos 39 plus 2.
            FACILIDS_tab = new stHdrOO4Otbl { szTableName = "FACILIDS", siNumCol = 4, lRecSize = 41, lBufSize = 50, pColumn = FACILIDS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FACILIDS_idx };
        }
    }
}
