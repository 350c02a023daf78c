/*
 * Gives the PROCINC table's fixed layout: two columns and one index that covers both, gathered in
 * a header that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PROCINC
    {
        public  List<stHdrOO4Ocol> PROCINC_col { get; set; }
        public  List<stHdrOO4Oindex> PROCINC_idx { get; set; }
        public stHdrOO4Otbl PROCINC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PROCINC_tab;
        }

        public PROCINC()
        {
            PROCINC_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Procedure", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "IncompProcedure", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();

            // The only index is a composite key over both 8-byte columns, so the key length is 10
            // + 10 = 20.
            idx.Add(new stHdrOO4Oindex { szTableName = "PROCINC", siIdxId = 1, szName = "PROCINC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 2 } });

            PROCINC_idx = idx;

            // lRecSize 20 is the second column's lEndPos 18 plus 2. siPrimaryIdx 0 names the lone
            // index.
            PROCINC_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCINC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = PROCINC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCINC_idx
            };
        }
    }
}
