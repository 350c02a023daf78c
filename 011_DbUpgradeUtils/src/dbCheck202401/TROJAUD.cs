/*
 * Holds the TROJAUD table as metadata: eleven columns, a single primary index on Id, and a header
 * sharing both lists, all created in the constructor. The same offset and key-length rules as the
 * other tables here apply.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TROJAUD
    {
        public List<stHdrOO4Ocol> TROJAUD_col { get; set; }
        public List<stHdrOO4Oindex> TROJAUD_idx { get; set; }
        public stHdrOO4Otbl TROJAUD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TROJAUD_tab;
        }

        public TROJAUD()
        {
            // Every column has lMaxLen 8 and a ten-byte stride, so column n begins at 10 times (n
            // minus one). For example, Action, column 11, spans 100 to 108.
            this.TROJAUD_col = new List<stHdrOO4Ocol>{
	new stHdrOO4Ocol{siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
	new stHdrOO4Ocol{siColId=2,szName="UpdateDate",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
	new stHdrOO4Ocol{siColId=3,szName="Station",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
	new stHdrOO4Ocol{siColId=4,szName="User",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
	new stHdrOO4Ocol{siColId=5,szName="FileDate",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
	new stHdrOO4Ocol{siColId=6,szName="FileTime",siType=2,lPrec=10,lBegPos=50,lEndPos=58,lMaxLen=8},
	new stHdrOO4Ocol{siColId=7,szName="LastPurge",siType=12,lPrec=1,lBegPos=60,lEndPos=68,lMaxLen=8},
	new stHdrOO4Ocol{siColId=8,szName="PurgeCutoff",siType=12,lPrec=1,lBegPos=70,lEndPos=78,lMaxLen=8},
	new stHdrOO4Ocol{siColId=9,szName="PurgeStation",siType=2,lPrec=10,lBegPos=80,lEndPos=88,lMaxLen=8},
	new stHdrOO4Ocol{siColId=10,szName="PurgeUser",siType=2,lPrec=10,lBegPos=90,lEndPos=98,lMaxLen=8},
	new stHdrOO4Ocol{siColId=11,szName="Action",siType=2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8}};
            // lKeyLen 10 is Id's lMaxLen of 8 plus two.
            this.TROJAUD_idx = new List<stHdrOO4Oindex>{
	new stHdrOO4Oindex{szTableName="TROJAUD",siIdxId=1,szName="TROJAUD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}}};
            // lRecSize 110 is Action's end, 108, plus two. siPrimaryIdx 0 points at the only
            // index.
            this.TROJAUD_tab = new stHdrOO4Otbl
            {
                szTableName = "TROJAUD",
                siNumCol = 11,
                lRecSize = 110,
                lBufSize = 170,
                pColumn = this.TROJAUD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.TROJAUD_idx
            };
        }
    }
}
