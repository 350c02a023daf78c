/*
 * Lays out the DTXAPPID table as five 8-byte columns plus a primary index, and exposes the
 * finished record through GetTableDefn.
 */
#region using
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
#endregion

namespace DbUpgradeUtils.dbCheck708
{
    public class DTXAPPID
    {
        public List<stHdrOO4Ocol> DTXAPPID_col { get; set; }

        public List<stHdrOO4Oindex> DTXAPPID_idx { get; set; }

        public stHdrOO4Otbl DTXAPPID_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return DTXAPPID_tab; }

        public DTXAPPID()
        {
            // The type 12 date column also takes 8 bytes, so offsets step by 10 across all five
            // columns and the record size is 48 + 2 = 50.
            DTXAPPID_col = new List<stHdrOO4Ocol>
            {
new stHdrOO4Ocol{ siColId=1,szName="Option",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=2,szName="ConsultantId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=3,szName="ConsultantType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=4,szName="ApproveDate",siType=12,lPrec=1,lBegPos=30,lEndPos=38,lMaxLen=8}           ,
new stHdrOO4Ocol{ siColId=5,szName="Approved",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8}           
            };

            DTXAPPID_idx = new List<stHdrOO4Oindex>();
// The key skips column 2. siColIdxId {1,3} names Option and ConsultantType by siColId, and lKeyLen
// 20 is two columns of (8+2).
DTXAPPID_idx.Add(new stHdrOO4Oindex{ szTableName="DTXAPPID",siIdxId=1,szName="DTXAPPID_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=2,lKeyLen=20,siColIdxId = new short[]{1,3} });

            DTXAPPID_tab = new stHdrOO4Otbl { szTableName="DTXAPPID", siNumCol = 5, lRecSize=50,lBufSize=74,pColumn= DTXAPPID_col
            ,siNumIdx=1, siPrimaryIdx = 0, pIndex = DTXAPPID_idx
            };

        }
    }
}
