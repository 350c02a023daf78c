/*
 * Holds the layout of the CAREQUALITY_ERROR_LOG table: Id, LogId, a DateTime column of siType 12,
 * a 256-byte Application text column and a 484-byte ERROR column of siType 112, keyed on Id alone.
 * The columns are built first, then the index, then the header that takes both lists. GetTableDefn
 * returns that header.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_ERROR_LOG
    {
        public List<stHdrOO4Ocol> CAREQUALITY_ERROR_LOG_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_ERROR_LOG_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_ERROR_LOG_tab;
        }
        public CAREQUALITY_ERROR_LOG()
        {
            // ERROR has lPrec 1 but lMaxLen 484, and its span from 288 to 772 follows lMaxLen, not
            // lPrec. The start of 288 is Application's lEndPos of 286 plus 2.
            CAREQUALITY_ERROR_LOG_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "LogId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "DateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "Application", siType = 1, lPrec = 255, lBegPos = 30, lEndPos = 286, lMaxLen = 256,},
                new stHdrOO4Ocol() {siColId = 5, szName = "ERROR", siType = 112, lPrec = 1, lBegPos = 288, lEndPos = 772, lMaxLen = 484,},
                 };
            // lKeyLen 10 covers Id's 8 bytes plus the 2-byte gap that follows every column here.
            CAREQUALITY_ERROR_LOG_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_ERROR_LOG", siIdxId = 1, szName = "CAREQUALITY_ERROR_LOG_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1,}, }, };
             CAREQUALITY_ERROR_LOG_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_ERROR_LOG", siNumCol = 5, lRecSize = 774, lBufSize = 790, pColumn = CAREQUALITY_ERROR_LOG_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_ERROR_LOG_idx, };
        }

    } 
}
