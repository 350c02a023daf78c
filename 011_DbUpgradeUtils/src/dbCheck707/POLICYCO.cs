/*
 * Describes the POLICYCO table as data: the constructor fills three columns and one single-column
 * primary index, then wraps them in the table record that GetTableDefn returns.
 */
using System;
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }

        public POLICYCO()
        {
            // Columns sit back to back with a two-byte gap (GovPolicy 0..7, Type 9..17,
            // Description 19..50), and each lMaxLen is lEndPos minus lBegPos.
            POLICYCO_col = new List<stHdrOO4Ocol>()
{
    new stHdrOO4Ocol {siColId=1,szName="GovPolicy",siType=96,lPrec=6,lBegPos=0,lEndPos=7,lMaxLen=7},
    new stHdrOO4Ocol {siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=9,lEndPos=17,lMaxLen=8},
    new stHdrOO4Ocol {siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=19,lEndPos=50,lMaxLen=31}

}
;

            // The key is GovPolicy alone, so lKeyLen is its lMaxLen plus two: 7+2=9.
            POLICYCO_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {szTableName="POLICYCO",siIdxId=1,szName="POLICYCO_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=9,siColIdxId = new short[]{1} }

};

            POLICYCO_tab = new stHdrOO4Otbl()
{
    szTableName = "POLICYCO",
    siNumCol = 3,
    lRecSize = 52,
    lBufSize = 62,
    pColumn = POLICYCO_col,
    siNumIdx = 1,
    siPrimaryIdx = 0,
    pIndex = POLICYCO_idx

};

        }
    }
}
