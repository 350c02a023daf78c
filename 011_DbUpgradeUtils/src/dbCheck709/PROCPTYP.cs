/*
 * Builds the PROCPTYP table definition: three columns, a unique two-column primary key on Code and
 * ProdType, and a table record that links the lists and is returned by GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class PROCPTYP
    {
        public List<stHdrOO4Ocol> PROCPTYP_col { get; set; }
        public List<stHdrOO4Oindex> PROCPTYP_idx { get; set; }
        public stHdrOO4Otbl PROCPTYP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PROCPTYP_tab; }

        public PROCPTYP()
        {
            // ProdType has lPrec 1 and takes two bytes at 10..12, so Type starts at 14.
            PROCPTYP_col = new List<stHdrOO4Ocol>
        {
new stHdrOO4Ocol{ siColId= 1, szName = "Code" ,siType= 96, lPrec= 7, lBegPos = 0 ,lEndPos=  8 ,lMaxLen=  8}
,new stHdrOO4Ocol{ siColId= 2, szName = "ProdType" ,siType= 96, lPrec= 1, lBegPos = 10 ,lEndPos=  12 ,lMaxLen=  2}
,new stHdrOO4Ocol{ siColId= 3, szName = "Type" ,siType= 2, lPrec= 5, lBegPos = 14 ,lEndPos=  22 ,lMaxLen=  8}
        };
            // lKeyLen 14 sums each key column's lMaxLen plus 2: Code gives 8 + 2 = 10 and ProdType
            // gives 2 + 2 = 4.
            PROCPTYP_idx = new List<stHdrOO4Oindex> {
new stHdrOO4Oindex{ szTableName= "PROCPTYP" ,siIdxId= 1,szName="PROCPTYP_PRIMARY" ,siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 14, siColIdxId= new short[]{ 1,2} }
            };
            // lRecSize 24 is Type's lEndPos 22 plus 2.
            PROCPTYP_tab = new stHdrOO4Otbl
            {
                szTableName = "PROCPTYP",
                siNumCol = 3,
                lRecSize = 24,
                lBufSize = 26,
                pColumn = PROCPTYP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PROCPTYP_idx
            };
        }
    }
}
