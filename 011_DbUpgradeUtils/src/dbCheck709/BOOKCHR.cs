/*
 * Defines the three-column BOOKCHR table, whose only index is a unique primary key over its first
 * two columns, and returns the assembled header from GetTableDefn. Construction runs columns, then
 * the index list, then the header that refers to both.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class BOOKCHR
    {
        public List<stHdrOO4Ocol> BOOKCHR_col { get; set; }
        public List<stHdrOO4Oindex> BOOKCHR_idx { get; set; }
        public stHdrOO4Otbl BOOKCHR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.BOOKCHR_tab;
        }
        public BOOKCHR()
        {
            this.BOOKCHR_col = new List<stHdrOO4Ocol> {
            new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "BookDetail",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Chair",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Order",
                siType = 2,
                lPrec = 5,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            } };
            List < stHdrOO4Oindex > tempvar = new List<stHdrOO4Oindex>();
            // Composite key over BookDetail and Chair (siColIdxId 1, 2). siFldsInKey is therefore
            // 2, and lKeyLen 20 is (8 + 2) for each column.
            tempvar.Add(new stHdrOO4Oindex() {
                szTableName = "BOOKCHR",
                siIdxId = 1,
                szName = "BOOKCHR_PRIMARY",
                siPrimary =1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            this.BOOKCHR_idx = tempvar; 
            // With a single index, siPrimaryIdx is 0. lRecSize 30 is Order's lEndPos 28 plus 2.
            this.BOOKCHR_tab = new stHdrOO4Otbl() {
                szTableName = "BOOKCHR",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = this.BOOKCHR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.BOOKCHR_idx
            };
        }
        
    }
}
