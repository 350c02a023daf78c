/*
 * Describes the TXHVHIDE table: two integer columns, a unique primary index over both, and the
 * table record that references them. The constructor builds all three, and GetTableDefn returns
 * the record.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXHVHIDE
    {
        public List<stHdrOO4Ocol> TXHVHIDE_col { get; set; }
        public List<stHdrOO4Oindex> TXHVHIDE_idx { get; set; }
        public stHdrOO4Otbl TXHVHIDE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVHIDE_tab;
        }

        public TXHVHIDE()
        {
            TXHVHIDE_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "ColIndex", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8}
            };

            TXHVHIDE_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXHVHIDE", siIdxId = 1, szName = "TXHVHIDE_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = [1,2]
                      }};


            // The lists above are built first because pColumn and pIndex read those properties
            // here; if they were assigned later, these fields would still be null. lRecSize 20 is
            // the last column end, 18, plus 2.
            TXHVHIDE_tab = new stHdrOO4Otbl {szTableName="TXHVHIDE",
            siNumCol= 2,
            lRecSize= 20,
            lBufSize= 26,
            pColumn= TXHVHIDE_col,
            siNumIdx= 1,
            siPrimaryIdx= 0,
            pIndex=TXHVHIDE_idx
              };
        }
    }

}
