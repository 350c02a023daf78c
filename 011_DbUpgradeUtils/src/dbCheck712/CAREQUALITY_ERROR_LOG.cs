/*
 * Defines the CAREQUALITY_ERROR_LOG table layout: five columns including a date and a CLOB, one
 * single-column primary index on Id, and a table record that holds references to both lists. The
 * constructor builds everything; GetTableDefn only returns the stored table record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_ERROR_LOG
    {
        public List<stHdrOO4Ocol> CAREQUALITY_ERROR_LOG_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_ERROR_LOG_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_ERROR_LOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_ERROR_LOG_tab);
        }
        public CAREQUALITY_ERROR_LOG()
        {
            // The CLOB column ERROR gets lPrec 1 and a 484-byte slot (288 to 772), while the
            // VARCHAR column before it uses lPrec 255 with a 256-byte slot; the offsets still
            // chain with a two-byte gap between columns.
            CAREQUALITY_ERROR_LOG_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "Id", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "LogId", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "DateTime", siType = di_type.OO4O_DATE, lPrec = di_dec.OO4O_DATE, lBegPos  = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "Application", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 30, lEndPos = 286, lMaxLen = 256},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "ERROR", siType = di_type.OO4O_CLOB, lPrec = 1, lBegPos  = 288, lEndPos = 772, lMaxLen = 484}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;
            List<stHdrOO4Oindex> listIndex;

            // listIndex is only another reference to indexes, so the Add below fills the same list
            // that is later stored in CAREQUALITY_ERROR_LOG_idx.
            listIndex = indexes;
            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_ERROR_LOG";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_ERROR_LOG_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The 8-byte Id plus the two-byte gap gives 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[] {1};
            listIndex.Add(index);
        

            CAREQUALITY_ERROR_LOG_idx = indexes;

		    // The record size 774 is the ERROR end offset 772 plus the two-byte gap; lBufSize 790
		    // is a separate figure that the column offsets here do not determine.
		    CAREQUALITY_ERROR_LOG_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_ERROR_LOG", siNumCol = 5, lRecSize = 774, lBufSize = 790, 
												pColumn = CAREQUALITY_ERROR_LOG_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_ERROR_LOG_idx};
        }
    }
}
