/*
 * Defines BOOKCHR as three siType 2 columns of 8 positions each at offsets 0, 10 and 20, so
 * lRecSize is 28 + 2 = 30.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class BOOKCHR
    {

        public List<stHdrOO4Ocol> BOOKCHR_col {get; set;}
        public List<stHdrOO4Oindex> BOOKCHR_idx {get; set;}
        public stHdrOO4Otbl BOOKCHR_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return BOOKCHR_tab;
        }

        public BOOKCHR()
        {
            BOOKCHR_col = new List<stHdrOO4Ocol>();
            BOOKCHR_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "BookDetail", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            BOOKCHR_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 });
            BOOKCHR_col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 });
            BOOKCHR_idx = new List<stHdrOO4Oindex>();
            // The unique key covers BookDetail and Chair but not Order, so each BookDetail and
            // Chair pair can appear in only one row. lKeyLen is (8 + 2) + (8 + 2) = 20.
            BOOKCHR_idx.Add(new stHdrOO4Oindex() { szTableName = "BOOKCHR", siIdxId = 1, szName = "BOOKCHR_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1, 2} });
            // The single index is at list position 0, hence siPrimaryIdx 0.
            BOOKCHR_tab = new stHdrOO4Otbl() { szTableName = "BOOKCHR", siNumCol = 3, lRecSize = 30, lBufSize = 42, pColumn = BOOKCHR_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BOOKCHR_idx };
        } //BOOKCHR
    } //BOOKCHR
} //DbUpgradeUtils.dbCheck704
