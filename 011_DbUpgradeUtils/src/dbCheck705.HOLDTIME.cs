/*
 * Describes the HOLDTIME table as data: the constructor fills a list of six column descriptors, a
 * list holding one primary index, and a table header that refers to both, and GetTableDefn hands
 * that header out. The literals must agree with each other, because counts, offsets, record size
 * and key length are all set by hand.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils
{
    namespace dbCheck705
    {
        public class HOLDTIME
        {
            public List<stHdrOO4Ocol> HOLDTIME_col { get; set; }
            public List<stHdrOO4Oindex> HOLDTIME_idx { get; set; }
            public stHdrOO4Otbl HOLDTIME_tab { get; set; }
            /// <summary>
            /// Returns whatever HOLDTIME_tab holds when called; the constructor is what fills it.
            /// </summary>
            public stHdrOO4Otbl GetTableDefn()
            {
                return HOLDTIME_tab;
            }
            public HOLDTIME()
            {
                // Each column begins two bytes after the previous lEndPos, and lMaxLen is lEndPos
                // minus lBegPos, so Description runs from 10 to 41 with length 31.
                HOLDTIME_col = new List<stHdrOO4Ocol>() {             //Columns for HOLDTIME
                    new stHdrOO4Ocol() { siColId= 1, szName= "HoldTime", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 2, szName= "Description", siType= 1, lPrec= 30, lBegPos= 10, lEndPos= 41, lMaxLen = 31 },
                        new stHdrOO4Ocol() { siColId= 3, szName= "DisplayDesc", siType= 1, lPrec= 30, lBegPos= 43, lEndPos= 74, lMaxLen = 31 },
                        new stHdrOO4Ocol() { siColId= 4, szName= "Color", siType= 2, lPrec= 10, lBegPos= 76, lEndPos= 84, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 5, szName= "ReleaseDays", siType= 2, lPrec= 5, lBegPos= 86, lEndPos= 94, lMaxLen = 8 },
                        new stHdrOO4Ocol() { siColId= 6, szName= "ReleaseTime", siType= 2, lPrec= 10, lBegPos= 96, lEndPos= 104, lMaxLen = 8 }
                    };
                HOLDTIME_idx = new List<stHdrOO4Oindex>() {           //Indexes for HOLDTIME
                    new stHdrOO4Oindex() { szTableName= "HOLDTIME", siIdxId= 1, szName= "HOLDTIME_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[] { 1 }}
                    };
                // lRecSize 106 is the last column's end, 104, plus 2.
                HOLDTIME_tab = new stHdrOO4Otbl()
                {
                    szTableName = "HOLDTIME",
                    siNumCol = 6,
                    lRecSize = 106,
                    lBufSize = 130,
                    pColumn = HOLDTIME_col,
                    siNumIdx = 1,
                    siPrimaryIdx = 0,
                    pIndex = HOLDTIME_idx
                };
            }
        }
    }
}
