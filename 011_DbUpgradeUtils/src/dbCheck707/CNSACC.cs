/*
 * Defines the CNSACC table layout as data: CNState, SLevel and Access columns, a primary key made
 * of the first two, and a header pointing at both lists that GetTableDefn returns.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CNSACC
    {
       public List<dbCheckShared.stHdrOO4Ocol> CNSACC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CNSACC_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CNSACC_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CNSACC_tab;
        }

        public CNSACC()
        {
            // SLevel has lPrec 10 yet the same 8-wide span as Access with lPrec 5. Precision
            // therefore does not change a siType 2 column's record space here.
            CNSACC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 19, lEndPos = 27, lMaxLen = 8 }
            };
            // This is a two-field primary key: lKeyLen 19 = (CNState 7 + 2) + (SLevel 8 + 2).
            // siFldsInKey must equal the length of siColIdxId.
            CNSACC_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CNSACC", siIdxId = 1, szName = "CNSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 29 is Access's end of 27 plus two.
            CNSACC_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CNSACC",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 42,
                pColumn = CNSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSACC_idx
            };
        }
    }
}
