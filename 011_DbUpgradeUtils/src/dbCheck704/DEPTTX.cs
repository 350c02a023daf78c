/*
 * Describes the DEPTTX table for the schema check: a six-column record, a three-column unique
 * primary key and a header that ties them together. The constructor fills the column list first,
 * then the index list, then the header that refers to both. GetTableDefn hands back that header.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DEPTTX
    {
        public List<dbCheckShared.stHdrOO4Ocol> DEPTTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DEPTTX_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DEPTTX_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DEPTTX_tab; }

        public DEPTTX()
        {
            DEPTTX_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Batch", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Department", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="HistoryLast", siType=2, lPrec=10, lBegPos=19, lEndPos=27, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="InDeptLast", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="HistoryPrior", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=6, szName="InDeptPrior", siType=2, lPrec=5, lBegPos=49, lEndPos=57, lMaxLen=8}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // lKeyLen is the sum of lMaxLen plus two for each key column: Batch 8+2,
	            // Department 7+2 and HistoryLast 8+2 give 29.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DEPTTX", siIdxId=1, szName="DEPTTX_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=29, siColIdxId=new short []{1, 2, 3}});
                DEPTTX_idx = index;
            }
            // lRecSize is the last column's lEndPos plus two (57 + 2 = 59), and siNumCol must
            // match the six entries above.
            DEPTTX_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DEPTTX", siNumCol=6, lRecSize=59, lBufSize=82, pColumn=DEPTTX_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DEPTTX_idx
            };
            
        }

    }

}
