using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PTALERTH
    /// </summary>
    public class PTALERTH
    {
        //This is a list of columns that define the table structure for PTALERTH
        public List<stHdrOO4Ocol> PTALERTH_col { get; set; }
        //This is a list of indexes that define the index structure for PTALERTH
        public List<stHdrOO4Oindex> PTALERTH_idx { get; set; }
        //This defines the PTALERTH table structure
        public stHdrOO4Otbl PTALERTH_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PTALERTH
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PTALERTH_tab;

        /// <summary>
        /// This is the PTALERT layout with PtAlertH (8 bytes) added first. Every PTALERT column
        /// shifts 10 bytes later, so Note moves to 328..4329, and lRecSize grows from 5444 to 5454
        /// (5452 + 2). siColId values shift up by one as well. A column number copied from a
        /// PTALERT index would therefore point at a different column here. In this table the
        /// primary key is PtAlertH, the first entry, so siPrimaryIdx is 0. PTALERTKEY keys on
        /// siColId 2 and 14, which are PtAlert and Audit. Its lKeyLen is 10 + 10 = 20, each 8-byte
        /// column plus 2. siNumCol must stay equal to the 18 entries in PTALERTH_col, and siNumIdx
        /// to the 2 entries in PTALERTH_idx.
        /// </summary>
        public PTALERTH()
        {
            //Define mapping for table columns for PTALERTH
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PTALERTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="PtAlertH",   siType=2,    lPrec=10,         lBegPos=0,    lEndPos=8,      lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,    szName="PtAlert",    siType=2,    lPrec=10,         lBegPos=10,   lEndPos=18,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,    szName="Patient",    siType=2,    lPrec=10,         lBegPos=20,   lEndPos=28,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,    szName="AlertType",  siType=2,    lPrec=5,          lBegPos=30,   lEndPos=38,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,    szName="MedAlert",   siType=2,    lPrec=10,         lBegPos=40,   lEndPos=48,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,    szName="Description",siType=1,    lPrec=255,        lBegPos=50,   lEndPos=306,    lMaxLen=256},
                new stHdrOO4Ocol{siColId=7,    szName="Status",     siType=2,    lPrec=5,          lBegPos=308,  lEndPos=316,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=8,    szName="OnsetDate",  siType=12,   lPrec=1,          lBegPos=318,  lEndPos=326,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=9,    szName="Note",       siType=1,    lPrec=4000,       lBegPos=328,  lEndPos=4329,   lMaxLen=4001},
                new stHdrOO4Ocol{siColId=10,   szName="Reaction",   siType=1,    lPrec=1000,       lBegPos=4331, lEndPos=5332,   lMaxLen=1001},
                new stHdrOO4Ocol{siColId=11,   szName="Deleted",    siType=2,    lPrec=5,          lBegPos=5334, lEndPos=5342,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=12,   szName="User",       siType=2,    lPrec=10,         lBegPos=5344, lEndPos=5352,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=13,   szName="AddDateTime",siType=12,   lPrec=1,          lBegPos=5354, lEndPos=5362,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=14,   szName="Audit",      siType=2,    lPrec=10,         lBegPos=5364, lEndPos=5372,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=15,   szName="eRxSyncAudit",siType=2,   lPrec=10,         lBegPos=5374, lEndPos=5382,   lMaxLen=8},
                new stHdrOO4Ocol{siColId=16,   szName="RcopiaID",   siType=1,    lPrec=32,         lBegPos=5384, lEndPos=5417,   lMaxLen=33},
                new stHdrOO4Ocol{siColId=17,   szName="NDCID",      siType=1,    lPrec=11,         lBegPos=5419, lEndPos=5431,   lMaxLen=12},
                new stHdrOO4Ocol{siColId=18,   szName="SNOCode",    siType=1,    lPrec=18,         lBegPos=5433, lEndPos=5452,   lMaxLen=19},
            };

            //Define mapping for indexes for PTALERTH
            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PTALERTH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PTALERTH",siIdxId=1,szName=@"PTALERTH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName=@"PTALERTH",siIdxId=2,szName=@"PTALERTH_PTALERTKEY",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20,siColIdxId=new short[]{2,14}},
            };

            // Define the table mapping for PTALERTH table
            PTALERTH_tab = new stHdrOO4Otbl{szTableName="PTALERTH", siNumCol=18, lRecSize=5454, lBufSize=5526, pColumn=PTALERTH_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PTALERTH_idx};
        }
    }
}
