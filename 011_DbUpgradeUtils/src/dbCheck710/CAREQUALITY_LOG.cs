/*
 * Records the layout of the CAREQUALITY_LOG table: numeric Id, SessionId and ParentId columns, a
 * DateTime, and three 484-byte siType 112 columns named URL, BODY and RESPONSE. A 256-byte
 * OrganizationOID text column follows, and Id is the unique primary key. The column and index
 * lists are built before the header that takes them, and GetTableDefn returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_LOG
    {
        public List<stHdrOO4Ocol> CAREQUALITY_LOG_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_LOG_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_LOG_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_LOG_tab;
        }
        public CAREQUALITY_LOG()
        {
            // The three siType 112 columns sit back to back at 40 to 524, 526 to 1010 and 1012 to
            // 1496. Each is 484 bytes plus the 2-byte gap, which pushes OrganizationOID to 1498.
            CAREQUALITY_LOG_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "SessionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "ParentId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "URL", siType = 112, lPrec = 1, lBegPos = 40, lEndPos = 524, lMaxLen = 484,},
                new stHdrOO4Ocol() {siColId = 6, szName = "BODY", siType = 112, lPrec = 1, lBegPos = 526, lEndPos = 1010, lMaxLen = 484,},
                new stHdrOO4Ocol() {siColId = 7, szName = "RESPONSE", siType = 112, lPrec = 1, lBegPos = 1012, lEndPos = 1496, lMaxLen = 484,},
                new stHdrOO4Ocol() {siColId = 8, szName = "OrganizationOID", siType = 1, lPrec = 255, lBegPos = 1498, lEndPos = 1754, lMaxLen = 256,},
                 };
            CAREQUALITY_LOG_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_LOG", siIdxId = 1, szName = "CAREQUALITY_LOG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1,}, }, };
             // lRecSize 1756 is OrganizationOID's lEndPos of 1754 plus 2. siNumCol 8 is written by
             // hand, so it must be changed whenever the column list changes.
             CAREQUALITY_LOG_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_LOG", siNumCol = 8, lRecSize = 1756, lBufSize = 1786, pColumn = CAREQUALITY_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_LOG_idx, };
        }

    } 
}
