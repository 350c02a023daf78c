/*
 * Holds the QRDAVALSET table layout, four columns with no indexes, and returns its header through
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class QRDAVALSET
    {
        public List<stHdrOO4Ocol> QRDAVALSET_col { get; set; }
        /// <summary>
        /// This property is never assigned, so it stays null, matching the header's pIndex of null
        /// and siNumIdx of 0. Code that walks the indexes has to allow for that.
        /// </summary>
        public List<stHdrOO4Oindex> QRDAVALSET_idx { get; set; }
        public stHdrOO4Otbl QRDAVALSET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return QRDAVALSET_tab; }
        public QRDAVALSET()
        {
            { QRDAVALSET_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "CQMId", siType = 1, lPrec = 10, lBegPos = 0, lEndPos = 11, lMaxLen = 11, }, new stHdrOO4Ocol() { siColId = 2, szName = "DataElement", siType = 2, lPrec = 5, lBegPos = 13, lEndPos = 21, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 3, szName = "UID", siType = 1, lPrec = 100, lBegPos = 23, lEndPos = 124, lMaxLen = 101, }, new stHdrOO4Ocol() { siColId = 4, szName = "Code", siType = 96, lPrec = 18, lBegPos = 126, lEndPos = 145, lMaxLen = 19, }, };}
            
            // lRecSize 147 is Code's end offset 145 plus 2. siType 1 and 96 columns take lPrec
            // plus 1 bytes, so UID, with lPrec 100, spans 23 to 124 for 101 bytes.
            QRDAVALSET_tab = new stHdrOO4Otbl() { szTableName ="QRDAVALSET",
                                siNumCol   =               4,
                                lRecSize   =             147,
                                lBufSize   =             154,
                                pColumn     =              QRDAVALSET_col,
                                siNumIdx   =               0,
                                siPrimaryIdx      =  0,
                                pIndex = null,
                            };
        }
    }
}
