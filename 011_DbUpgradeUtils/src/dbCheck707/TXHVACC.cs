/*
 * Builds an in-memory description of a three-column table named TXHVACC: its column list, its
 * single primary index, and a table record that points to both. The constructor fills in
 * everything, and GetTableDefn returns the finished table record, so a caller needs no further
 * setup after `new`.
 */
using System.Collections.Generic;


using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class TXHVACC
    {
        public List<stHdrOO4Ocol> TXHVACC_col { get; set; }
        public List<stHdrOO4Oindex> TXHVACC_idx { get; set; }
        public stHdrOO4Otbl TXHVACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXHVACC_tab;
        }

        public TXHVACC()
        {
            // Each integer column (siType 2) takes 8 bytes, and the next column starts 2 bytes
            // after the previous one ends, giving spans 0–8, 10–18 and 20–28.
            TXHVACC_col = new List<stHdrOO4Ocol>{
            new() {        siColId = 1, szName = "TxHView", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new() {        siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
            new() {        siColId = 3, szName = "Access", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            TXHVACC_idx = new List<stHdrOO4Oindex>
            {
            new()  {           szTableName = "TXHVACC", siIdxId = 1, szName = "TXHVACC_PRIMARY", siPrimary = 1, siUnique = 1,
            siFldsInKey = 2,
            lKeyLen = 20,
            siColIdxId = [1,2]
                      }};


            // lRecSize 30 is the last column end, 28, plus 2.
            TXHVACC_tab = new stHdrOO4Otbl {szTableName="TXHVACC",
            siNumCol= 3,
            lRecSize= 30,
            lBufSize= 42,
            pColumn= TXHVACC_col,
            siNumIdx= 1,
            siPrimaryIdx= 0,
            pIndex=TXHVACC_idx
              };
        }
    }

}
