/*
 * Defines the EDIERR table layout: four columns, one composite primary index, and a header linking
 * them. The constructor builds it, and GetTableDefn returns it.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{

    public class EDIERR
    {
        public List<stHdrOO4Ocol> EDIERR_col { get; set; }
        public List<stHdrOO4Oindex> EDIERR_idx { get; set; }
        public stHdrOO4Otbl EDIERR_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EDIERR_tab;
        }
        public EDIERR()
        {
            this.EDIERR_col = new List<stHdrOO4Ocol>()  {
        new stHdrOO4Ocol {siColId=1, szName="Type",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
        new stHdrOO4Ocol {siColId=2, szName="Code",siType=96,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
        new stHdrOO4Ocol {siColId=3, szName="Description",siType=1,lPrec=100,lBegPos=19,lEndPos=120,lMaxLen=101},
        new stHdrOO4Ocol {siColId=4, szName="FrenchDesc",siType=1,lPrec=100,lBegPos=122,lEndPos=223,lMaxLen=101}
            };

            // The only index keys on two columns, siColId 1 (Type) and siColId 2 (Code), which is
            // why siFldsInKey is 2 and the array holds both ids.
            this.EDIERR_idx = new List<stHdrOO4Oindex>(){
        new stHdrOO4Oindex {szTableName="EDIERR",siIdxId=1,szName="EDIERR_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=19,siColIdxId=new short[] {1,2} }
            };

            // With a single index, siPrimaryIdx is 0, its position in EDIERR_idx. lRecSize 225 is
            // FrenchDesc's lEndPos 223 plus the 2-byte step used between columns.
            this.EDIERR_tab = new stHdrOO4Otbl
            {
                szTableName = "EDIERR",
                siNumCol = 4,
                lRecSize = 225,
                lBufSize = 230,
                pColumn = EDIERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EDIERR_idx
            };
        }
    }
}
