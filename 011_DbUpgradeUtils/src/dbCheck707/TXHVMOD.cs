/*
 * Describes TXHVMOD as three integer columns, TxHView, Module and Order, with a unique primary key
 * on the first two. The constructor builds the column and index lists before the table record that
 * points to them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXHVMOD
    {
        public List<stHdrOO4Ocol> TXHVMOD_col { get; set; }
        public List<stHdrOO4Oindex> TXHVMOD_idx { get; set; }
        public stHdrOO4Otbl TXHVMOD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVMOD_tab;
        }

        public TXHVMOD()
        {
            TXHVMOD_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "Module", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() {        siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // Because the key is TxHView plus Module and siUnique is 1, each pair may appear only
            // once. lKeyLen 20 allows 10 per key column, even though Module's precision is 5.
            TXHVMOD_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXHVMOD", siIdxId = 1, szName = "TXHVMOD_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = [1,2]
                      }};


            // lRecSize 30 is Order's end, 28, plus 2.
            TXHVMOD_tab = new stHdrOO4Otbl {szTableName="TXHVMOD",
            siNumCol= 3,
            lRecSize= 30,
            lBufSize= 42,
            pColumn= TXHVMOD_col,
            siNumIdx= 1,
            siPrimaryIdx= 0,
            pIndex=TXHVMOD_idx
              };
        }
    }

}
