/*
 * Describes the TXPDXTX table layout in code: the constructor builds four column entries and two
 * index entries, then a table header that points at both lists, and GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TXPDXTX
    {
        public List<stHdrOO4Ocol> TXPDXTX_col { get; set; }
        public List<stHdrOO4Oindex> TXPDXTX_idx { get; set; }
        public stHdrOO4Otbl TXPDXTX_tab { get; set; }
        /// <summary>
        /// The header's pColumn and pIndex are the same List objects held by TXPDXTX_col and
        /// TXPDXTX_idx, so edits to those lists show up through the returned header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return TXPDXTX_tab;
        }
        
        public TXPDXTX()
        {
            // Each column takes a 10-byte slot: lBegPos steps 0, 10, 20, 30 and lEndPos is lBegPos
            // + 8, so lRecSize is the last end 38 + 2 = 40.
            this.TXPDXTX_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{siColId=1,szName="TxPDx",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,szName="TxPTx",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,szName="Deleted",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,szName="Audit",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8}
            };
            
            this.TXPDXTX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName="TXPDXTX",siIdxId=1,szName="TXPDXTX_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[] {1,2} },
                new stHdrOO4Oindex{szTableName="TXPDXTX",siIdxId=2,szName="TXPDXTX_TXPTX",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[] {2} }
            };
            
            // Built last because it reads the two lists just set; siPrimaryIdx 0 is the list
            // position of TXPDXTX_PRIMARY, whose two-column key gives lKeyLen 2 x 10 = 20.
            this.TXPDXTX_tab = new stHdrOO4Otbl
            {
                szTableName="TXPDXTX",siNumCol=4,lRecSize=40,lBufSize=58,pColumn=TXPDXTX_col,siNumIdx=2,siPrimaryIdx=0,pIndex=TXPDXTX_idx
            };
        }
    }
}
