/*
 * Builds the definition of the EOBQTY table: five columns, a single primary index on EOBQty, and a
 * header built from the two lists once they are filled, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class EOBQTY
    {
        #region Properties
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }
        public stHdrOO4Otbl EOBQTY_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }
        public EOBQTY()
        {
            EOBQTY_col = new List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol{siColId=1, szName="EOBQty", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=2, szName="EOBClaim", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=3, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=4, szName="Qualifier", siType=96, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3},
                 new stHdrOO4Ocol{siColId=5, szName="Quantity", siType=2, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8}
            };
            List<stHdrOO4Oindex> lstIDX = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is EOBQty's lMaxLen of 8 plus 2.
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.EOBQTY_idx = lstIDX;
            // lRecSize 45 is Quantity's lEndPos of 43 plus 2.
            this.EOBQTY_tab = new stHdrOO4Otbl { szTableName = "EOBQTY", siNumCol = 5, lRecSize = 45, lBufSize = 66, pColumn = EOBQTY_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBQTY_idx };
        }
    }
}
