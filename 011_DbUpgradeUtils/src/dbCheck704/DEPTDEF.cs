/*
 * Builds the layout of the DEPTDEF table. The constructor fills in five column descriptors, one
 * unique primary index and a table header that holds both, and GetTableDefn returns that header.
 * The header and index lengths are derived from the column offsets. Because of that, changing one
 * column means updating the index and the header as well.
 */
using System;
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DEPTDEF
    {
        public List<dbCheckShared.stHdrOO4Ocol> DEPTDEF_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DEPTDEF_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DEPTDEF_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DEPTDEF_tab; }

        public DEPTDEF()
        {
            // Each column runs from lBegPos to lEndPos = lBegPos + lMaxLen, and the next column
            // starts two positions later. For example, Department runs 0 to 7, so Type starts at
            // 9.
            DEPTDEF_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Department", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="Condition", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="Criteria1", siType=1, lPrec=15, lBegPos=29, lEndPos=45, lMaxLen=16},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="Criteria2", siType=1, lPrec=15, lBegPos=47, lEndPos=63, lMaxLen=16}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // lKeyLen adds each key column's lMaxLen plus two: (7+2)+(8+2)+(8+2)+(16+2) = 47.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DEPTDEF", siIdxId=1, szName="DEPTDEF_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=4, lKeyLen=47, siColIdxId=new short []{1, 2, 3, 4}});
                DEPTDEF_idx = index;
            }
            DEPTDEF_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DEPTDEF", siNumCol=5, lRecSize=65, lBufSize=82, pColumn=DEPTDEF_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DEPTDEF_idx
            };
            
        }

    }

}
