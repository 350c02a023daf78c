/*
 * Describes the two-column DIAGPROC table, whose unique primary key covers both columns, and
 * returns the finished header through GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DIAGPROC
    {
        public List<dbCheckShared.stHdrOO4Ocol> DIAGPROC_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DIAGPROC_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DIAGPROC_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DIAGPROC_tab; }

        public DIAGPROC()
        {
            DIAGPROC_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="DiagCode", siType=96, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Procedure", siType=96, lPrec=7, lBegPos=11, lEndPos=19, lMaxLen=8}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // lKeyLen sums each key column's lMaxLen plus two: (9 + 2) + (8 + 2) = 21. That
	            // equals lRecSize here because every column is in the key.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGPROC", siIdxId=1, szName="DIAGPROC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=21, siColIdxId=new short []{1, 2}});
                DIAGPROC_idx = index;
            }
            // siPrimaryIdx 0 is the list position of the only index, while that index's siIdxId is
            // 1.
            DIAGPROC_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DIAGPROC", siNumCol=2, lRecSize=21, lBufSize=26, pColumn=DIAGPROC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DIAGPROC_idx
            };
            
        }

    }

}
