/*
 * Sets out the CAREQUALITY_EVENT table: five 8-byte columns placed 10 bytes apart, with a unique
 * primary key made of three of them. The header is built last and is given the column and index
 * lists, so those lists must exist first. GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_EVENT
    {
        public List<stHdrOO4Ocol> CAREQUALITY_EVENT_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_EVENT_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_EVENT_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_EVENT_tab;
        }
        public CAREQUALITY_EVENT()
        {
            CAREQUALITY_EVENT_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "EventType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "EventDate", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "Status", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8,},
                 };
            // siColIdxId {1,2,5} picks the columns whose siColId values are 1, 2 and 5: Patient,
            // EventType and OtherId. It leaves out EventDate and Status. siFldsInKey 3 matches the
            // array's length. lKeyLen 30 is three 8-byte columns plus 2 bytes for each.
            CAREQUALITY_EVENT_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_EVENT", siIdxId = 1, szName = "CAREQUALITY_EVENT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30, siColIdxId = new short[] { 1,2,5,}, }, };
             CAREQUALITY_EVENT_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_EVENT", siNumCol = 5, lRecSize = 50, lBufSize = 74, pColumn = CAREQUALITY_EVENT_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_EVENT_idx, };
        }

    } 
}
