/*
 * Describes table TXPDXTXH the same way: the constructor fills five column descriptors and two
 * index descriptors, then a table descriptor pointing at both lists, which GetTableDefn returns.
 * Its columns repeat those of TXPDXTX after a leading TxPDxTxH column, so every one of those
 * offsets moves up by ten.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class TXPDXTXH 
    {
        public List<dbCheckShared.stHdrOO4Ocol>   TXPDXTXH_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTXH_idx { get; set; }        
        public dbCheckShared.stHdrOO4Otbl         TXPDXTXH_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTXH_tab;
        }

        public TXPDXTXH()
        {
TXPDXTXH_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
    new dbCheckShared.stHdrOO4Ocol(){ siColId=1,szName="TxPDxTxH",  siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=2,szName="TxPDx",  siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=3,szName="TxPTx",  siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=4,szName="Deleted",  siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=5,szName="Audit",  siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8}
};
// The second index keys on siColId 2 and 3 (TxPDx and TxPTx), so its lKeyLen is 10 + 10 = 20; it
// is neither primary nor unique.
TXPDXTXH_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
    new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPDXTXH", siIdxId= 1, szName="TXPDXTXH_PRIMARY",  siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{1}}
,   new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPDXTXH", siIdxId= 2, szName="TXPDXTXH_TXPDXTX",  siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new Int16[]{2,3}}
};
// siNumCol and siNumIdx must match the list lengths, 5 and 2, and lRecSize is the last column's
// end plus two, 48 + 2 = 50.
TXPDXTXH_tab = new dbCheckShared.stHdrOO4Otbl(){ szTableName="TXPDXTXH", siNumCol=5, lRecSize=50, lBufSize=74, pColumn=TXPDXTXH_col, siNumIdx=2, siPrimaryIdx=0, pIndex=TXPDXTXH_idx};
        }

    }
}
