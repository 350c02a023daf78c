/*
 * Builds the definition of the EOBOPT table: seven columns, a primary index on PayeeIdCode, and a
 * header built from those lists after both are filled, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class EOBOPT
    {
        #region Properties
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }
        public stHdrOO4Otbl EOBOPT_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }
        public EOBOPT()
        {
            EOBOPT_col = new List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol{siColId=1, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=0, lEndPos=16, lMaxLen=16},
                 new stHdrOO4Ocol{siColId=2, szName="EDIPmtCode", siType=96, lPrec=6, lBegPos=18, lEndPos=25, lMaxLen=7},
                 new stHdrOO4Ocol{siColId=3, szName="EDIEFTCode", siType=96, lPrec=6, lBegPos=27, lEndPos=34, lMaxLen=7},
                 new stHdrOO4Ocol{siColId=4, szName="EDIUnderPayMode", siType=2, lPrec=5, lBegPos=36, lEndPos=44, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=5, szName="EDIOverPayMode", siType=2, lPrec=5, lBegPos=46, lEndPos=54, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=6, szName="DefaultDBAdjust", siType=96, lPrec=6, lBegPos=56, lEndPos=63, lMaxLen=7},
                 new stHdrOO4Ocol{siColId=7, szName="DefaultCRAdjust", siType=96, lPrec=6, lBegPos=65, lEndPos=72, lMaxLen=7}
            };
            List<stHdrOO4Oindex> lstIDX = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is PayeeIdCode's lMaxLen of 16 plus 2, longer than the 10 used by the
            // 8-byte keys elsewhere.
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });
            this.EOBOPT_idx = lstIDX;
            // lRecSize 74 is DefaultCRAdjust's lEndPos of 72 plus 2; siPrimaryIdx 0 is the primary
            // index's zero-based list position.
            this.EOBOPT_tab = new stHdrOO4Otbl { szTableName = "EOBOPT", siNumCol = 7, lRecSize = 74, lBufSize = 98, pColumn = EOBOPT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBOPT_idx };
        }
    }
}
