/*
 * Builds a fixed description of table TXPDXTX in its constructor: four column descriptors, two
 * index descriptors, and a table descriptor that ties both lists together. GetTableDefn hands that
 * table descriptor back, and nothing here reads or checks the values.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class TXPDXTX
    {
        public List<dbCheckShared.stHdrOO4Ocol>   TXPDXTX_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> TXPDXTX_idx { get; set; }        
        public dbCheckShared.stHdrOO4Otbl         TXPDXTX_tab { get; set; }

        /// <summary>
        /// Returns TXPDXTX_tab as it stands now; the property has a public setter, so a later
        /// assignment changes what comes back.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }
        public TXPDXTX()
        {
// Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next one starts two bytes
// later, e.g. 0 to 8, then 10 to 18.
TXPDXTX_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
    new dbCheckShared.stHdrOO4Ocol(){ siColId=1,szName="TxPDx",  siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=2,szName="TxPTx",  siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=3,szName="Deleted",  siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8}
,   new dbCheckShared.stHdrOO4Ocol(){ siColId=4,szName="Audit",  siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8}
};
// lKeyLen is the sum of lPrec over the columns named in siColIdxId, which holds siColId values: 10
// + 10 = 20 for the primary key.
TXPDXTX_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
    new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPDXTX", siIdxId= 1, szName="TXPDXTX_PRIMARY",  siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=20, siColIdxId=new Int16[]{1,2}}
,   new dbCheckShared.stHdrOO4Oindex(){ szTableName="TXPDXTX", siIdxId= 2, szName="TXPDXTX_TXPTX",  siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{2}}
};
// lRecSize is the last lEndPos plus two (38 + 2 = 40), and siPrimaryIdx is the zero-based position
// of the primary entry in pIndex, here the first.
TXPDXTX_tab = new dbCheckShared.stHdrOO4Otbl(){ szTableName="TXPDXTX", siNumCol=4, lRecSize=40, lBufSize=58, pColumn=TXPDXTX_col, siNumIdx=2, siPrimaryIdx=0, pIndex=TXPDXTX_idx};
        }

    }
}
