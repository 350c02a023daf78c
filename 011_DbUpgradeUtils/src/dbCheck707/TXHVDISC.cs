/*
 * Describes the two-column TXHVDISC table, its unique primary index on both columns, and the table
 * record that ties them together. The constructor fills in all three, and GetTableDefn returns the
 * record.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXHVDISC
    {
        public List<stHdrOO4Ocol> TXHVDISC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVDISC_idx { get; set; }
        public stHdrOO4Otbl TXHVDISC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVDISC_tab;
        }

        public TXHVDISC()
        {
            // Discipline (siType 96) has an lMaxLen one more than its precision (15 + 1 = 16), so
            // it runs from 10 to 26. lRecSize below is that end plus 2, which is 28.
            TXHVDISC_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "Discipline", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16}
            };

            TXHVDISC_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXHVDISC", siIdxId = 1, szName = "TXHVDISC_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 28,
            siColIdxId = [1,2]
                      }};


            // siNumCol and siNumIdx are literal values, not counts taken from the lists, so they
            // must be changed whenever a list changes.
            TXHVDISC_tab = new stHdrOO4Otbl {szTableName="TXHVDISC",
            siNumCol= 2,
            lRecSize= 28,
            lBufSize= 30,
            pColumn= TXHVDISC_col,
            siNumIdx= 1,
            siPrimaryIdx= 0,
            pIndex=TXHVDISC_idx
              };
        }
    }

}
