/*
 * Records the CLOSURE table's layout as data: a siType 1 Reason column followed by three siType 2
 * columns, a unique primary index on Reason, and a header. The constructor assembles the header
 * last from both lists, and GetTableDefn returns it.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLOSURE
    {
       public List<dbCheckShared.stHdrOO4Ocol> CLOSURE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CLOSURE_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CLOSURE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }

        public CLOSURE()
        {
            // Reason starts at 0 and spans 31 positions (lPrec 30 plus one). Each later column is
            // the usual 8 wide, so AllChairs sits at 33–41, IsDefault at 43–51 and Inactive at
            // 53–61.
            CLOSURE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Reason", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "AllChairs", siType = 2, lPrec = 5, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };
            // lKeyLen 33 is Reason's lMaxLen of 31 plus two.
            CLOSURE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CLOSURE", siIdxId = 1, szName = "CLOSURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 33, siColIdxId = new short[] { 1 } }
            };
            // lRecSize 63 is Inactive's end of 61 plus two.
            CLOSURE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLOSURE_idx
            };
        }
    }
}
