/*
 * Builds the definition of the EOBFILE table: five columns, a single primary index on EOBFile, and
 * a header built from those lists, returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class EOBFILE
    {
        #region Properties
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }
        public stHdrOO4Otbl EOBFILE_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }
        public EOBFILE()
        {
            EOBFILE_col = new List<stHdrOO4Ocol> {
                 new stHdrOO4Ocol{siColId=1, szName="EOBFile", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=2, szName="EOBDate", siType=12, lPrec=1, lBegPos=10, lEndPos=18, lMaxLen=8},
                 new stHdrOO4Ocol{siColId=3, szName="FileName", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256},
                 new stHdrOO4Ocol{siColId=4, szName="CONTENT", siType=113, lPrec=1, lBegPos=278, lEndPos=762, lMaxLen=484},
                 new stHdrOO4Ocol{siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=764, lEndPos=772, lMaxLen=8}
            };
            List<stHdrOO4Oindex> lstIDX = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is EOBFile's lMaxLen of 8 plus 2, the same rule the other tables follow.
            lstIDX.Add(new stHdrOO4Oindex { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.EOBFILE_idx = lstIDX;
            // siPrimaryIdx is 0 because the primary index is the only entry in the list; lRecSize
            // 774 is Audit's lEndPos of 772 plus 2.
            this.EOBFILE_tab = new stHdrOO4Otbl { szTableName = "EOBFILE", siNumCol = 5, lRecSize = 774, lBufSize = 786, pColumn = EOBFILE_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EOBFILE_idx };
        }
    }
}
