/*
 * Defines table TXPLNCON as two 8-byte columns, TxPlan and Contract, with a single unique primary
 * index over both. The constructor builds the column list, then the index list, then the table
 * descriptor that GetTableDefn returns.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class TXPLNCON 
    {
        public List<dbCheckShared.stHdrOO4Ocol>   TXPLNCON_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPLNCON_idx { get; set; }        
        public dbCheckShared.stHdrOO4Otbl         TXPLNCON_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }
        public TXPLNCON()
        {
            TXPLNCON_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol(){ siColId=1,szName="TxPlan",  siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
            ,   new dbCheckShared.stHdrOO4Ocol(){ siColId=2,szName="Contract",  siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
            };
            // The only index is the primary, so it sits at position 0 in pIndex, and its key
            // length is 10 + 10 = 20 from the two columns' lPrec.
            TXPLNCON_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPLNCON", siIdxId= 1, szName="TXPLNCON_PRIMARY",  siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new Int16[]{1,2}}
            };
            // lRecSize 20 is the second column's lEndPos, 18, plus two, and lBufSize is set
            // directly rather than worked out here.
            TXPLNCON_tab = new dbCheckShared.stHdrOO4Otbl(){ szTableName="TXPLNCON", siNumCol=2, lRecSize=20, lBufSize=26, pColumn=TXPLNCON_col, siNumIdx=1, siPrimaryIdx=0, pIndex=TXPLNCON_idx};
        }

    }
}
