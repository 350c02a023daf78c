/*
 * Describes the PRACBILL table: three column descriptors, one primary index over Practice and
 * ProdType, and a table descriptor holding both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PRACBILL
    {
        public List<stHdrOO4Ocol> PRACBILL_col { get; set; }
        public List<stHdrOO4Oindex> PRACBILL_idx { get; set; }
        public stHdrOO4Otbl PRACBILL_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRACBILL_tab;
        }

        public PRACBILL()
        {
            // ProdType spans 10 to 12 and ClaimDoctor spans 14 to 25, so each lMaxLen is one above
            // its lPrec, as with the other siType 96 columns.
            PRACBILL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Practice", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "ProdType", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClaimDoctor", siType = 96, lPrec = 10, lBegPos = 14, lEndPos = 25, lMaxLen = 11 }
            };

            List<stHdrOO4Oindex> PRACBILL_idx_temp = new List<stHdrOO4Oindex>();
            // lKeyLen 14 is (8 + 2) for Practice plus (2 + 2) for ProdType.
            PRACBILL_idx_temp.Add(new stHdrOO4Oindex { szTableName = "PRACBILL", siIdxId = 1, szName = "PRACBILL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2 } });
            PRACBILL_idx = PRACBILL_idx_temp;

            // lRecSize 27 is ClaimDoctor's lEndPos, 25, plus 2. siPrimaryIdx 0 is the position of
            // the only index.
            PRACBILL_tab = new stHdrOO4Otbl
            {
                szTableName = "PRACBILL",
                siNumCol = 3,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = PRACBILL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRACBILL_idx
            };
        }
    }
}
