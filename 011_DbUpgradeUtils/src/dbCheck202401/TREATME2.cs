/*
 * Holds the TREATME2 table as metadata: 31 columns, seven indexes, and a header that shares both
 * lists. This table has the most indexes in the set, and only one of them is primary and unique.
 * The others are non-unique lookups over one or two columns. The constructor fills everything, and
 * GetTableDefn hands back the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class TREATME2
    {
        public List<stHdrOO4Ocol> TREATME2_col { get; set; }
        public List<stHdrOO4Oindex> TREATME2_idx { get; set; }
        public stHdrOO4Otbl TREATME2_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built header. Its pColumn and pIndex are the same lists as
        /// TREATME2_col and TREATME2_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.TREATME2_tab;
        }

        public TREATME2()
        {
            // Positions chain two bytes past each previous end, and each width equals lMaxLen. For
            // example, Phase spans 130 to 133 with lMaxLen 3, so Seq begins at 135. The siType 96
            // columns have lMaxLen of lPrec plus one: Provider has lPrec 10 and lMaxLen 11. The
            // columns with siType 12 all have lPrec 1 and a width of 8.
            this.TREATME2_col = new List<stHdrOO4Ocol>{
	new stHdrOO4Ocol{siColId=1,szName="Auto",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
	new stHdrOO4Ocol{siColId=2,szName="PId",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
	new stHdrOO4Ocol{siColId=3,szName="CodeId",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
	new stHdrOO4Ocol{siColId=4,szName="Days",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
	new stHdrOO4Ocol{siColId=5,szName="ModifiedDateTime",siType=12,lPrec=1,lBegPos=40,lEndPos=48,lMaxLen=8},
	new stHdrOO4Ocol{siColId=6,szName="PreId",siType=2,lPrec=10,lBegPos=50,lEndPos=58,lMaxLen=8},
	new stHdrOO4Ocol{siColId=7,szName="User",siType=2,lPrec=10,lBegPos=60,lEndPos=68,lMaxLen=8},
	new stHdrOO4Ocol{siColId=8,szName="Site",siType=2,lPrec=5,lBegPos=70,lEndPos=78,lMaxLen=8},
	new stHdrOO4Ocol{siColId=9,szName="Status",siType=2,lPrec=5,lBegPos=80,lEndPos=88,lMaxLen=8},
	new stHdrOO4Ocol{siColId=10,szName="Surface",siType=2,lPrec=5,lBegPos=90,lEndPos=98,lMaxLen=8},
	new stHdrOO4Ocol{siColId=11,szName="Deleted",siType=2,lPrec=5,lBegPos=100,lEndPos=108,lMaxLen=8},
	new stHdrOO4Ocol{siColId=12,szName="Site2",siType=2,lPrec=5,lBegPos=110,lEndPos=118,lMaxLen=8},
	new stHdrOO4Ocol{siColId=13,szName="Number",siType=96,lPrec=7,lBegPos=120,lEndPos=128,lMaxLen=8},
	new stHdrOO4Ocol{siColId=14,szName="Phase",siType=96,lPrec=2,lBegPos=130,lEndPos=133,lMaxLen=3},
	new stHdrOO4Ocol{siColId=15,szName="Seq",siType=2,lPrec=5,lBegPos=135,lEndPos=143,lMaxLen=8},
	new stHdrOO4Ocol{siColId=16,szName="Provider",siType=96,lPrec=10,lBegPos=145,lEndPos=156,lMaxLen=11},
	new stHdrOO4Ocol{siColId=17,szName="Custom1",siType=96,lPrec=6,lBegPos=158,lEndPos=165,lMaxLen=7},
	new stHdrOO4Ocol{siColId=18,szName="Custom2",siType=96,lPrec=6,lBegPos=167,lEndPos=174,lMaxLen=7},
	new stHdrOO4Ocol{siColId=19,szName="ParentId",siType=2,lPrec=10,lBegPos=176,lEndPos=184,lMaxLen=8},
	new stHdrOO4Ocol{siColId=20,szName="Discipline",siType=96,lPrec=15,lBegPos=186,lEndPos=202,lMaxLen=16},
	new stHdrOO4Ocol{siColId=21,szName="TxPTx",siType=2,lPrec=10,lBegPos=204,lEndPos=212,lMaxLen=8},
	new stHdrOO4Ocol{siColId=22,szName="StationId",siType=2,lPrec=10,lBegPos=214,lEndPos=222,lMaxLen=8},
	new stHdrOO4Ocol{siColId=23,szName="Custom3",siType=96,lPrec=6,lBegPos=224,lEndPos=231,lMaxLen=7},
	new stHdrOO4Ocol{siColId=24,szName="Custom4",siType=96,lPrec=6,lBegPos=233,lEndPos=240,lMaxLen=7},
	new stHdrOO4Ocol{siColId=25,szName="DeletionDate",siType=12,lPrec=1,lBegPos=242,lEndPos=250,lMaxLen=8},
	new stHdrOO4Ocol{siColId=26,szName="AddDateTime",siType=12,lPrec=1,lBegPos=252,lEndPos=260,lMaxLen=8},
	new stHdrOO4Ocol{siColId=27,szName="AppUser",siType=2,lPrec=10,lBegPos=262,lEndPos=270,lMaxLen=8},
	new stHdrOO4Ocol{siColId=28,szName="AppDate",siType=12,lPrec=1,lBegPos=272,lEndPos=280,lMaxLen=8},
	new stHdrOO4Ocol{siColId=29,szName="DelAppUser",siType=2,lPrec=10,lBegPos=282,lEndPos=290,lMaxLen=8},
	new stHdrOO4Ocol{siColId=30,szName="DelAppDate",siType=12,lPrec=1,lBegPos=292,lEndPos=300,lMaxLen=8},
	new stHdrOO4Ocol{siColId=31,szName="Unit",siType=2,lPrec=0,lBegPos=302,lEndPos=310,lMaxLen=8}};
            // siColIdxId holds siColId values, not list positions: 21 is TxPTx and 19 is ParentId.
            // For each index, lKeyLen sums lMaxLen plus two over its key columns. For
            // PROVIDERAPPDATEKEY that gives Provider (11+2) plus AppDate (8+2), which is 23. For
            // every single-column index here it gives 8+2, which is 10.
            this.TREATME2_idx = new List<stHdrOO4Oindex>{
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=1,szName="TREATME2_DTXPLANID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{21}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=2,szName="TREATME2_PARENTID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{19}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=3,szName="TREATME2_PId",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{2}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=4,szName="TREATME2_PREID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{6}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=5,szName="TREATME2_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=6,szName="TREATME2_PROVIDERAPPDATEKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=23,siColIdxId=new short[]{16,28}},
	new stHdrOO4Oindex{szTableName="TREATME2",siIdxId=7,szName="TREATME2_Time",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{5}}};
            // siPrimaryIdx 4 is the zero-based position of TREATME2_PRIMARY in the index list, the
            // fifth entry with siIdxId 5, not its siIdxId. Reordering the index list requires
            // changing it. lRecSize 312 is Unit's end, 310, plus two. siNumCol 31 and siNumIdx 7
            // must match the list counts.
            this.TREATME2_tab = new stHdrOO4Otbl
            {
                szTableName = "TREATME2",
                siNumCol = 31,
                lRecSize = 312,
                lBufSize = 458,
                pColumn = this.TREATME2_col,
                siNumIdx = 7,
                siPrimaryIdx = 4,
                pIndex = this.TREATME2_idx
            };
        }
    }
}
