/*
 * Defines the TXPOPAP table in code: five columns (TxPOpt, ConsultantType, AppUser, AppDateTime
 * and Approved), one composite primary index, and a header returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TXPOPAP
    {
        public List<stHdrOO4Ocol> TXPOPAP_col { get; set; }
        public List<stHdrOO4Oindex> TXPOPAP_idx { get; set; }
        public stHdrOO4Otbl TXPOPAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPOPAP_tab;
        }
        
        public TXPOPAP()
        {
            // All five columns, including the type 12 AppDateTime, use 8-byte slots 10 apart, so
            // lRecSize is 48 + 2 = 50.
            this.TXPOPAP_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="TxPOpt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="ConsultantType",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="AppUser",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="AppDateTime",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,szName="Approved",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}
            };
            
            // The primary key pairs TxPOpt with ConsultantType (siColId 1 and 2), giving lKeyLen
            // 20.
            this.TXPOPAP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="TXPOPAP",siIdxId=1,szName="TXPOPAP_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[] {1,2} }
            };
            
            // siNumIdx 1 and siPrimaryIdx 0 reflect the single-entry index list.
            this.TXPOPAP_tab = new stHdrOO4Otbl
            {
                szTableName="TXPOPAP",siNumCol=5,lRecSize=50,lBufSize=74,pColumn=TXPOPAP_col,siNumIdx=1,siPrimaryIdx=0,pIndex=TXPOPAP_idx
            };
        }
    }
}
