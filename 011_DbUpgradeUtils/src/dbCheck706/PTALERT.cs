using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PTALERT
    /// </summary>
    public class PTALERT
    {
        //This is a list of columns that define the table structure for PTALERT
        public List<stHdrOO4Ocol> PTALERT_col { get; set; }
        //This is a list of indexes that define the index structure for PTALERT
        public List<stHdrOO4Oindex> PTALERT_idx { get; set; }
        //This defines the PTALERT table structure
        public stHdrOO4Otbl PTALERT_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PTALERT
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PTALERT_tab;

        /// <summary>
        /// Columns follow the same spacing rule: start = previous lEndPos + 2, and lEndPos =
        /// lBegPos + lMaxLen. For example, Note spans 318 to 4319 (4001 bytes, lPrec 4000 + 1), so
        /// Reaction starts at 4321. lRecSize is 5442 + 2 = 5444. Each index's lKeyLen is the sum of
        /// lMaxLen + 2 over its key columns. DATEKEY on Patient, AddDateTime and Deleted gives 10 +
        /// 10 + 10 = 30. RCOPIAKEY on Patient, AlertType and RcopiaID gives 10 + 10 + 35 = 55.
        /// siColIdxId values are siColId numbers, so their order in each array is the key order.
        /// The primary index is the third entry in PTALERT_idx, which is why siPrimaryIdx is 2.
        /// Moving it in the list would require changing siPrimaryIdx to match.
        /// </summary>
        public PTALERT()
        {
            //Define mapping for table columns for PTALERT
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PTALERT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="PtAlert",    siType=2,    lPrec=10,         lBegPos=0,    lEndPos=8,      lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,    szName="Patient",    siType=2,    lPrec=10,         lBegPos=10,   lEndPos=18,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,    szName="AlertType",  siType=2,    lPrec=5,          lBegPos=20,   lEndPos=28,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,    szName="MedAlert",   siType=2,    lPrec=10,         lBegPos=30,   lEndPos=38,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,    szName="Description",siType=1,    lPrec=255,        lBegPos=40,   lEndPos=296,    lMaxLen=256},
                new stHdrOO4Ocol{siColId=6,    szName="Status",     siType=2,    lPrec=5,          lBegPos=298,  lEndPos=306,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,    szName="OnsetDate",  siType=12,   lPrec=1,          lBegPos=308,  lEndPos=316,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,    szName="Note",       siType=1,    lPrec=4000,       lBegPos=318,  lEndPos=4319,   lMaxLen=4001},
                new stHdrOO4Ocol{siColId=9,    szName="Reaction",   siType=1,    lPrec=1000,       lBegPos=4321, lEndPos=5322,   lMaxLen=1001},
                new stHdrOO4Ocol{siColId=10,   szName="Deleted",    siType=2,    lPrec=5,          lBegPos=5324, lEndPos=5332,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=11,   szName="User",       siType=2,    lPrec=10,         lBegPos=5334, lEndPos=5342,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,   szName="AddDateTime",siType=12,   lPrec=1,          lBegPos=5344, lEndPos=5352,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,   szName="Audit",      siType=2,    lPrec=10,         lBegPos=5354, lEndPos=5362,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,   szName="eRxSyncAudit",siType=2,   lPrec=10,         lBegPos=5364, lEndPos=5372,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=15,   szName="RcopiaID",   siType=1,    lPrec=32,         lBegPos=5374, lEndPos=5407,   lMaxLen=33},
                new stHdrOO4Ocol{siColId=16,   szName="NDCID",      siType=1,    lPrec=11,         lBegPos=5409, lEndPos=5421,   lMaxLen=12},
                new stHdrOO4Ocol{siColId=17,   szName="SNOCode",    siType=1,    lPrec=18,         lBegPos=5423, lEndPos=5442,   lMaxLen=19},
            };

            //Define mapping for indexes for PTALERT
            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PTALERT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PTALERT",siIdxId=1,szName=@"PTALERT_DATEKEY",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30,siColIdxId=new short[]{2,12,10}},
                new stHdrOO4Oindex{szTableName=@"PTALERT",siIdxId=2,szName=@"PTALERT_MEDALERTKEY",siPrimary=0,siUnique=0,siFldsInKey=4,lKeyLen=40,siColIdxId=new short[]{2,10,3,4}},
                new stHdrOO4Oindex{szTableName=@"PTALERT",siIdxId=3,szName=@"PTALERT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName=@"PTALERT",siIdxId=4,szName=@"PTALERT_RCOPIAKEY",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=55,siColIdxId=new short[]{2,3,15}},
            };

            // Define the table mapping for PTALERT table
            PTALERT_tab = new stHdrOO4Otbl{szTableName="PTALERT", siNumCol=17, lRecSize=5444, lBufSize=5510, pColumn=PTALERT_col, siNumIdx=4, siPrimaryIdx=2, pIndex=PTALERT_idx};
        }
    }
}
