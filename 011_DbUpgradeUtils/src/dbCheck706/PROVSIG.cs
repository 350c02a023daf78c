using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    /// <summary>
    /// Provides access to table definitions and layout for table PROVSIG
    /// </summary>
    public class PROVSIG
    {
        /// <summary>
        /// Columns for PROVSIG in siColId order. siNumCol in PROVSIG_tab must equal this count.
        /// </summary>
        public List<stHdrOO4Ocol> PROVSIG_col { get; set; }
        /// <summary>
        /// Indexes for PROVSIG. siPrimaryIdx in PROVSIG_tab is a zero-based position in this list.
        /// </summary>
        public List<stHdrOO4Oindex> PROVSIG_idx { get; set; }
        /// <summary>
        /// Table definition returned by GetTableDefn. It holds the column and index lists built in
        /// the constructor.
        /// </summary>
        public stHdrOO4Otbl PROVSIG_tab { get; set; }

        /// <summary>
        /// Return a stHdrOO4Otbl structure defining the table for PROVSIG
        /// </summary>
        /// <returns></returns>
        public stHdrOO4Otbl GetTableDefn() => PROVSIG_tab;

        /// <summary>
        /// Provider is the first column here, so it starts at 0 and ends at 11 (lMaxLen 11).
        /// SIGNATURE (type 113) then spans 13 to 497 for 484 bytes, and the rest follow at previous
        /// end + 2. lRecSize = 527 + 2 = 529. The primary key on Provider has lKeyLen 13, which is
        /// its 11 bytes plus 2. The second index is unique but lists no key columns, so both
        /// siFldsInKey and lKeyLen are 0.
        /// </summary>
        public PROVSIG()
        {
            //public int siColId, public string szName, int siType, long lPrec, long lBegPos, long lEndPos, long lMaxLen
            PROVSIG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1,    szName="Provider",   siType=96,   lPrec=10,         lBegPos=0,    lEndPos=11,     lMaxLen=11},
                new stHdrOO4Ocol{siColId=2,    szName="SIGNATURE",  siType=113,  lPrec=1,          lBegPos=13,   lEndPos=497,    lMaxLen=484},
                new stHdrOO4Ocol{siColId=3,    szName="Date",       siType=12,   lPrec=1,          lBegPos=499,  lEndPos=507,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=4,    szName="User",       siType=2,    lPrec=10,         lBegPos=509,  lEndPos=517,    lMaxLen=8},
                new stHdrOO4Ocol{siColId=5,    szName="StationId",  siType=2,    lPrec=10,         lBegPos=519,  lEndPos=527,    lMaxLen=8},
            };

            //public string szTableName, public int siIdxId, public string szName, int siPrimary, int siUnique, int siFldsInKey, long lKeyLen, short[] siColIdxId
            PROVSIG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex{szTableName=@"PROVSIG",siIdxId=1,szName=@"PROVSIG_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=13,siColIdxId=new short[]{1}},
                new stHdrOO4Oindex{szTableName=@"PROVSIG",siIdxId=2,szName=@"SYS_IL0000035073C00002$$",siPrimary=0,siUnique=1,siFldsInKey=0,lKeyLen=0,siColIdxId=new short[]{}},
            };

            // siNumIdx must equal the two entries in PROVSIG_idx. siPrimaryIdx 0 points at
            // PROVSIG_PRIMARY, the first entry.
            PROVSIG_tab = new stHdrOO4Otbl{szTableName="PROVSIG", siNumCol=5, lRecSize=529, lBufSize=546, pColumn=PROVSIG_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PROVSIG_idx};
        }
    }
}
