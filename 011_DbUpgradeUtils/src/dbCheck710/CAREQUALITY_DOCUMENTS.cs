/*
 * Lays out the CAREQUALITY_DOCUMENTS table as plain data: five columns with their byte ranges, one
 * primary index on Id, and a table header with counts and sizes. The constructor must build the
 * column and index lists before the header, which is given both of them. GetTableDefn returns that
 * header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class CAREQUALITY_DOCUMENTS
    {
        public List<stHdrOO4Ocol> CAREQUALITY_DOCUMENTS_col { get; set; } 

        public List<stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx { get; set; } 

        public stHdrOO4Otbl CAREQUALITY_DOCUMENTS_tab { get; set; } 

        public stHdrOO4Otbl GetTableDefn()
        {
            return CAREQUALITY_DOCUMENTS_tab;
        }
        public CAREQUALITY_DOCUMENTS()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later. Id
            // spans 0 to 8, so Patient begins at 10.
            CAREQUALITY_DOCUMENTS_col = new List<stHdrOO4Ocol>() {                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 3, szName = "ExpectedTotal", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 4, szName = "AddCount", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8,},
                new stHdrOO4Ocol() {siColId = 5, szName = "TopicName", siType = 1, lPrec = 255, lBegPos = 40, lEndPos = 296, lMaxLen = 256,},
                 };
            CAREQUALITY_DOCUMENTS_idx = new List<stHdrOO4Oindex>() {
                 new stHdrOO4Oindex {szTableName="CAREQUALITY_DOCUMENTS", siIdxId = 1, szName = "CAREQUALITY_DOCUMENTS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId = new short[] { 1,}, }, };
             // lRecSize 298 is TopicName's lEndPos of 296 plus the same 2 bytes.
             CAREQUALITY_DOCUMENTS_tab = new stHdrOO4Otbl() { szTableName = "CAREQUALITY_DOCUMENTS", siNumCol = 5, lRecSize = 298, lBufSize = 318, pColumn = CAREQUALITY_DOCUMENTS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_DOCUMENTS_idx, };
        }

    } 
}
