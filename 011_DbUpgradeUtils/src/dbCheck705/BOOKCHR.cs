/*
 * Describes the three-column BOOKCHR table as literal data, with one unique primary index made of
 * its first two columns, and exposes the resulting header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705{
    public class BOOKCHR {

       public List<dbCheckShared.stHdrOO4Ocol> BOOKCHR_col { get; set; }
       public List<dbCheckShared.stHdrOO4Oindex> BOOKCHR_idx { get; set; }
       public dbCheckShared.stHdrOO4Otbl BOOKCHR_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return BOOKCHR_tab; }
        public BOOKCHR() {      

        BOOKCHR_col = new List<dbCheckShared.stHdrOO4Ocol>
        {
        new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28,lMaxLen = 8}
        };

        BOOKCHR_idx = new List<dbCheckShared.stHdrOO4Oindex>();
        // The key length of 20 is BookDetail and Chair at lMaxLen 8 each, each plus two bytes.
        // Because the key covers the first two of the three columns, Order is the only field
        // outside it.
        BOOKCHR_idx.Add ( new dbCheckShared.stHdrOO4Oindex { szTableName = "BOOKCHR", siIdxId = 1, szName = "BOOKCHR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2} } );

        // lRecSize 30 is Order's lEndPos (28) plus two, and siNumCol 3 must match the column list.
        BOOKCHR_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "BOOKCHR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = BOOKCHR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BOOKCHR_idx};
}
}
}
