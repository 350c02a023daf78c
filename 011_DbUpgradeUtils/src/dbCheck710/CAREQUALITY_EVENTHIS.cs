/*
 * Gives the layout of the CAREQUALITY_EVENTHIS table. It has the five CAREQUALITY_EVENT column
 * names, plus EventHis at the front and AddDateTime before OtherId. Its single-column key is on
 * EventHis rather than on three columns. The constructor fills the column list, then the index
 * list, then the header, which is handed both lists and which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_EVENTHIS
    {
        public List<stHdrOO4Ocol> CAREQUALITY_EVENTHIS_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_EVENTHIS_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_EVENTHIS_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_EVENTHIS_tab;
        }
        public CAREQUALITY_EVENTHIS()
        {
            // Seven 8-byte columns, each starting 10 bytes after the last, end at 68. This gives
            // the header its lRecSize of 70.
            CAREQUALITY_EVENTHIS_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "EventHis", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 6, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 7, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8,},
                 };
            // EventHis is the only column in this unique key. So, unlike the CAREQUALITY_EVENT
            // index, it sets no uniqueness rule on the combination of Patient, EventType and
            // OtherId.
            CAREQUALITY_EVENTHIS_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_EVENTHIS", siIdxId = 1, szName = "CAREQUALITY_EVENTHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1,}, }, };
             CAREQUALITY_EVENTHIS_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_EVENTHIS", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = CAREQUALITY_EVENTHIS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_EVENTHIS_idx, };
        }

    } 
}
