/*
 * Defines CAREQUALITY_LOG, an eight-column table whose three CLOB columns URL, BODY and RESPONSE
 * each reserve a 484-byte slot, followed by a 256-byte VARCHAR. The constructor builds the
 * columns, a primary index on Id and the table record; GetTableDefn returns that record, which
 * shares its column and index lists with the public properties.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_LOG
    {
        public List<stHdrOO4Ocol> CAREQUALITY_LOG_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_LOG_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_LOG_tab);
        }
        public CAREQUALITY_LOG()
        {
            // Offsets chain as previous end + 2: URL 40 to 524, BODY 526 to 1010, RESPONSE 1012 to
            // 1496, then OrganizationOID 1498 to 1754; moving or resizing one column shifts every
            // later begin and end position and the record size.
            CAREQUALITY_LOG_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "Id", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "SessionId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "ParentId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "DateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "URL", siType = di_type.OO4O_CLOB, lPrec = 1, lBegPos  = 40, lEndPos = 524, lMaxLen = 484},
                new stHdrOO4Ocol() {siColId  = 6, szName  = "BODY", siType = di_type.OO4O_CLOB, lPrec = 1, lBegPos  = 526, lEndPos = 1010, lMaxLen = 484},
                new stHdrOO4Ocol() {siColId  = 7, szName  = "RESPONSE", siType = di_type.OO4O_CLOB, lPrec = 1, lBegPos  = 1012, lEndPos = 1496, lMaxLen = 484},
                new stHdrOO4Ocol() {siColId  = 8, szName  = "OrganizationOID", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 1498, lEndPos = 1754, lMaxLen = 256}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            // listIndex aliases indexes, so the Add below lands in the list stored in
            // CAREQUALITY_LOG_idx.
            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_LOG";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_LOG_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // lKeyLen 10 is the 8-byte Id plus the 2-byte gap.
            index.lKeyLen = 10;
            index.siColIdxId = new short[] {1};
            listIndex.Add(index);
        

            CAREQUALITY_LOG_idx = indexes;

		    // 1754 + 2 = 1756 for lRecSize; lBufSize 1786 is set independently of the offsets.
		    CAREQUALITY_LOG_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_LOG", siNumCol = 8, lRecSize = 1756, lBufSize = 1786, 
												pColumn = CAREQUALITY_LOG_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_LOG_idx};
        }
    }
}
