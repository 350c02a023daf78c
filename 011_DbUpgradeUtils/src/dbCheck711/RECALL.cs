/*
 * Describes the RECALL table as five columns and one primary index, with the header from
 * GetTableDefn pointing at both lists. Its offsets, lRecSize 72 and lBufSize 90 are identical to
 * RCTYPE's.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class RECALL
    {
        /// <summary>
        /// Months, Days and Inactive are siType 2 columns of 8 bytes at 42, 52 and 62. Each starts
        /// two bytes after the prior lEndPos, so resizing Description shifts all three.
        /// </summary>
        public List<stHdrOO4Ocol> RECALL_col { get; set; }
        public List<stHdrOO4Oindex> RECALL_idx { get; set; }
        public stHdrOO4Otbl RECALL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return RECALL_tab; }
        public RECALL()
        {
            { RECALL_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol() { siColId = 1, szName = "Recall", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, }, new stHdrOO4Ocol() { siColId = 3, szName = "Months", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 4, szName = "Days", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8, }, new stHdrOO4Ocol() { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8, }, };}
            // The key is column 1, Recall, with lPrec 6, which gives lKeyLen 9.
            RECALL_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() {szTableName ="RECALL",siIdxId =1,szName="RECALL_PRIMARY",siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[] { 1 }},  };
            // lRecSize 72 is Inactive's end at 70 plus 2.
            RECALL_tab = new stHdrOO4Otbl() { szTableName ="RECALL",
                                siNumCol   =               5,
                                lRecSize   =              72,
                                lBufSize   =              90,
                                pColumn     =              RECALL_col,
                                siNumIdx   =               1,
                                siPrimaryIdx      =  0,
                                pIndex = RECALL_idx,
                            };
        }
    }
}
