/*
 * Builds the DIAGNO table definition: five columns, a single unique primary index and a header
 * pointing at both. GetTableDefn returns the header once the constructor has run.
 */
using System.Collections.Generic;

using DbUpgradeUtils;

namespace DbUpgradeUtils.dbCheck704
{
    public class DIAGNO
    {
        public List<dbCheckShared.stHdrOO4Ocol> DIAGNO_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> DIAGNO_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl DIAGNO_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return DIAGNO_tab; }

        public DIAGNO()
        {
            DIAGNO_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{ siColId=1, szName="Code", siType=96, lPrec=10, lBegPos=0, lEndPos=11, lMaxLen=11},
                new dbCheckShared.stHdrOO4Ocol{ siColId=2, szName="Description", siType=1, lPrec=80, lBegPos=13, lEndPos=94, lMaxLen=81},
                new dbCheckShared.stHdrOO4Ocol{ siColId=3, szName="ICDType", siType=2, lPrec=5, lBegPos=96, lEndPos=104, lMaxLen=8},
                new dbCheckShared.stHdrOO4Ocol{ siColId=4, szName="MapCode", siType=96, lPrec=10, lBegPos=106, lEndPos=117, lMaxLen=11},
                new dbCheckShared.stHdrOO4Ocol{ siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=119, lEndPos=127, lMaxLen=8}
            };
            {
                List<dbCheckShared.stHdrOO4Oindex> index = new List<dbCheckShared.stHdrOO4Oindex> { };
	            // The key skips Description and uses columns 1 and 3 by siColId, so lKeyLen is (11
	            // + 2) + (8 + 2) = 23. siColIdxId values are one-based column ids, not list
	            // positions.
	            index.Add(new dbCheckShared.stHdrOO4Oindex{ szTableName="DIAGNO", siIdxId=1, szName="DIAGNO_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=23, siColIdxId=new short []{1, 3}});
                DIAGNO_idx = index;
            }
            // The header must be built last so that pColumn and pIndex are set from the lists
            // assigned above rather than null. lRecSize 129 is Inactive's lEndPos 127 plus two.
            DIAGNO_tab = new dbCheckShared.stHdrOO4Otbl 
            {
                szTableName="DIAGNO", siNumCol=5, lRecSize=129, lBufSize=146, pColumn=DIAGNO_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DIAGNO_idx
            };
            
        }

    }

}
