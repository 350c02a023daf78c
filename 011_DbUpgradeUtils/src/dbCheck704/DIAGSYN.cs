/*
 * Lays out the two-column DIAGSYN table and a unique primary key over both columns. GetTableDefn
 * returns the header after construction.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DIAGSYN
    {
        public List<dbCheckShared.stHdrOO4Ocol> DIAGSYN_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DIAGSYN_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DIAGSYN_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DIAGSYN_tab; }

        public DIAGSYN()
        {
            // Synonym's lPrec of 100 gives an lMaxLen of 101, placed from 11 to 112, after
            // DiagCode's 0 to 9 and a two-position gap.
            DIAGSYN_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="DiagCode", siType=96, lPrec=8, lBegPos=0, lEndPos=9, lMaxLen=9},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Synonym", siType=1, lPrec=100, lBegPos=11, lEndPos=112, lMaxLen=101}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // The key covers both columns, so lKeyLen is (9 + 2) + (101 + 2) = 114, which
	            // equals lRecSize.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGSYN", siIdxId=1, szName="DIAGSYN_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=114, siColIdxId=new short []{1, 2}});
                DIAGSYN_idx = index;
            }
            // siNumCol 2 and siNumIdx 1 are written by hand and must match the lists above.
            DIAGSYN_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DIAGSYN", siNumCol=2, lRecSize=114, lBufSize=118, pColumn=DIAGSYN_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DIAGSYN_idx
            };
            
        }

    }

}
