/*
 * Holds a hard-coded POLFEES layout: the constructor builds the column and index lists, and
 * GetTableDefn returns a table record that references both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }

        public POLFEES()
        {
            POLFEES_col = new List<stHdrOO4Ocol>()
{
    new stHdrOO4Ocol {siColId=1,szName="PolIns",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
    new stHdrOO4Ocol {siColId=2,szName="BillDoctor",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11},
    new stHdrOO4Ocol {siColId=3,szName="Fee",siType=96,lPrec=6,lBegPos=23,lEndPos=30,lMaxLen=7}

}
;

            // lKeyLen adds lMaxLen plus two for each key column: PolIns (8+2) and BillDoctor
            // (11+2) give 23.
            POLFEES_idx = new List<stHdrOO4Oindex>() {
    new stHdrOO4Oindex
    {szTableName="POLFEES",siIdxId=1,szName="POLFEES_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=23,siColIdxId = new short[]{1,2} }

};

            // lRecSize is Fee's lEndPos plus two (30+2=32), and siPrimaryIdx is the zero-based
            // list position of POLFEES_PRIMARY.
            POLFEES_tab = new stHdrOO4Otbl()
{
    szTableName = "POLFEES",
    siNumCol = 3,
    lRecSize = 32,
    lBufSize = 38,
    pColumn = POLFEES_col,
    siNumIdx = 1,
    siPrimaryIdx = 0,
    pIndex = POLFEES_idx

};

        }
    }
}
