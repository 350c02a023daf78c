/*
 * Defines the EHRACC table layout: three siType 2 columns, a primary key over the first two, and
 * the header that ties them together for GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{

    public class EHRACC
    {
        public List<stHdrOO4Ocol> EHRACC_col { get; set; }
        public List<stHdrOO4Oindex> EHRACC_idx { get; set; }
        public stHdrOO4Otbl EHRACC_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EHRACC_tab;
        }
        public EHRACC()
        {
            this.EHRACC_col = new List<stHdrOO4Ocol>()  {
        new stHdrOO4Ocol {siColId=1, szName="EHRTab",siType=2,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
        new stHdrOO4Ocol {siColId=2, szName="SLevel",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
        new stHdrOO4Ocol {siColId=3, szName="Access",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}
            };

            // The key combines siColId 1 (EHRTab) and siColId 2 (SLevel). Access, column 3, is not
            // part of it.
            this.EHRACC_idx = new List<stHdrOO4Oindex>(){
        new stHdrOO4Oindex {szTableName="EHRACC",siIdxId=1,szName="EHRACC_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[] {1,2} }
            };

            // All three columns are 8 bytes wide with 2-byte steps between them, so lRecSize is
            // Access's lEndPos 28 plus 2, giving 30.
            this.EHRACC_tab = new stHdrOO4Otbl
            {
                szTableName = "EHRACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = EHRACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EHRACC_idx
            };
        }
    }
}
