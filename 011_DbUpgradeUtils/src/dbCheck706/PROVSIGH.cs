using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PROVSIGH
    /// </summary>
    public class PROVSIGH
    {
        /// <summary>
        /// Columns for PROVSIGH in siColId order. There are 7, matching siNumCol.
        /// </summary>
        public List<stHdrOO4Ocol> PROVSIGH_col { get; set; }
        /// <summary>
        /// Indexes for PROVSIGH. There are 3, matching siNumIdx, and the primary index is at
        /// zero-based position 0.
        /// </summary>
        public List<stHdrOO4Oindex> PROVSIGH_idx { get; set; }
        /// <summary>
        /// Table definition returned by GetTableDefn.
        /// </summary>
        public stHdrOO4Otbl PROVSIGH_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PROVSIGH
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PROVSIGH_tab;

        /// <summary>
        /// This is the PROVSIG layout with ProvSigH and HistoryType (8 bytes each) placed first.
        /// Every PROVSIG column therefore starts 20 bytes later, for example SIGNATURE at 33
        /// instead of 13, and lRecSize is 547 + 2 = 549. Unlike PROVSIG, the primary key here is
        /// the 8-byte ProvSigH (lKeyLen 10). Provider gets a separate non-unique index with lKeyLen
        /// 13, which is 11 + 2. siColIdxId {3} refers to siColId 3, Provider, not to a list
        /// position. The last index lists no key columns and has zero key length.
        /// </summary>
        public PROVSIGH()
        {
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PROVSIGH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="ProvSigH",   siType=2,    lPrec=10,         lBegPos=0,    lEndPos=8,      lMaxLen=8},
                new stHdrOO4Ocol{siColId=2,    szName="HistoryType",siType=2,    lPrec=5,          lBegPos=10,   lEndPos=18,     lMaxLen=8},
                new stHdrOO4Ocol{siColId=3,    szName="Provider",   siType=96,   lPrec=10,         lBegPos=20,   lEndPos=31,     lMaxLen=11},
                new stHdrOO4Ocol{siColId=4,    szName="SIGNATURE",  siType=113,  lPrec=1,          lBegPos=33,   lEndPos=517,    lMaxLen=484},
                new stHdrOO4Ocol{siColId=5,    szName="Date",       siType=12,   lPrec=1,          lBegPos=519,  lEndPos=527,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=6,    szName="User",       siType=2,    lPrec=10,         lBegPos=529,  lEndPos=537,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=7,    szName="StationId",  siType=2,    lPrec=10,         lBegPos=539,  lEndPos=547,    lMaxLen=8},
            };

            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PROVSIGH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PROVSIGH",siIdxId=1,szName=@"PROVSIGH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName=@"PROVSIGH",siIdxId=2,szName=@"PROVSIGH_PROVIDERKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,siColIdxId=new short[]{3}},
                new stHdrOO4Oindex{szTableName=@"PROVSIGH",siIdxId=3,szName=@"SYS_IL0000035076C00004$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId=new short[]{}},
            };

            // siPrimaryIdx 0 selects PROVSIGH_PRIMARY, the first index entry. Reordering
            // PROVSIGH_idx would require changing this value.
            PROVSIGH_tab = new stHdrOO4Otbl{szTableName="PROVSIGH", siNumCol=7, lRecSize=549, lBufSize=578, pColumn=PROVSIGH_col, siNumIdx=3, siPrimaryIdx=0, pIndex=PROVSIGH_idx};
        }
    }
}
