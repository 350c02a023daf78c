/*
 * Defines the TXPLNCON table in code: two numeric columns, TxPlan and Contract, one primary index
 * over both, and a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TXPLNCON
    {
        public List<stHdrOO4Ocol> TXPLNCON_col { get; set; }
        public List<stHdrOO4Oindex> TXPLNCON_idx { get; set; }
        public stHdrOO4Otbl TXPLNCON_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPLNCON_tab;
        }
        
        public TXPLNCON()
        {
            this.TXPLNCON_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="TxPlan",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="Contract",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}
            };
            
            // The only index is flagged both primary and unique and spans siColId 1 and 2, so
            // lKeyLen is 2 x 10 = 20.
            this.TXPLNCON_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="TXPLNCON",siIdxId=1,szName="TXPLNCON_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[] {1,2} }
            };
            
            // lRecSize 20 is two 10-byte slots.
            this.TXPLNCON_tab = new stHdrOO4Otbl
            {
                szTableName="TXPLNCON",siNumCol=2,lRecSize=20,lBufSize=26,pColumn=TXPLNCON_col,siNumIdx=1,siPrimaryIdx=0,pIndex=TXPLNCON_idx
            };
        }
    }
}
