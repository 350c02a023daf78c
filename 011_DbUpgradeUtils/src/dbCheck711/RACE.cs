/*
 * Sets out the RACE table layout: an lPrec 6 code, a description and two siType 2 columns, with
 * one primary index on the code column. All of it is reachable from the header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RACE
    {
        /// <summary>
        /// The offsets leave a two-byte gap between columns. Race ends at 7, and Description starts
        /// at 9 and ends at 60 for 51 bytes, its lPrec of 50 plus one. Each siType 2 column then
        /// takes 8 bytes.
        /// </summary>
        public List<stHdrOO4Ocol> RACE_col { get; set; }
        public List<stHdrOO4Oindex> RACE_idx { get; set; }
        public stHdrOO4Otbl RACE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return RACE_tab; }
        public RACE()
        {
            { RACE_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Race", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51, }, new stHdrOO4Ocol() { siColId = 3, szName = "USType", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8, }, };}
            RACE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="RACE",siIdxId =1,szName="RACE_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[] { 1 }},  };
            // lRecSize 82 is Inactive's end at 80 plus 2, while lBufSize is a separate, larger
            // figure. siNumCol and siNumIdx must match the list counts.
            RACE_tab = new stHdrOO4Otbl() { szTableName ="RACE",
                                siNumCol   =               4,
                                lRecSize   =              82,
                                lBufSize   =              98,
                                pColumn     =              RACE_col,
                                siNumIdx   =               1,
                                siPrimaryIdx      =  0,
                                pIndex = RACE_idx,
                            };
        }
    }
}
