/*
 * Builds the definition of the EOBREM table: three columns, a non-unique index on EOBClmIt plus a
 * primary index on EOBRem, and a header built from the two lists after both are filled, returned
 * by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class EOBREM
    {
        #region Properties
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }
        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }
        public stHdrOO4Otbl EOBREM_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }
        public EOBREM()
        {
            EOBREM_col = new List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol{siColId=1, szName="EOBRem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=2, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=3, szName="RARemark", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7}
            };
            List<stHdrOO4Oindex> lstIDX = new List<stHdrOO4Oindex>();
            // The secondary index comes first in the list, which is why the header's siPrimaryIdx
            // is 1, not 0; lKeyLen 10 is EOBClmIt's lMaxLen of 8 plus 2.
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_EOBCLMIT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBREM", siIdxId = 2, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.EOBREM_idx = lstIDX;
            // lRecSize 29 is RARemark's lEndPos of 27 plus the 2-byte gap.
            this.EOBREM_tab = new stHdrOO4Otbl { szTableName = "EOBREM", siNumCol = 3, lRecSize = 29, lBufSize = 38, pColumn = EOBREM_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EOBREM_idx };
        }
    }
}
