/*
 * Builds, in the constructor, an in-memory definition of the CAREQUALITY_DOCUMENTS table: five
 * column records, one primary index record and a table record that points at both lists.
 * GetTableDefn returns that table record as the constructor left it, unless the public property
 * has since been replaced.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class CAREQUALITY_DOCUMENTS
    {
        public List<stHdrOO4Ocol> CAREQUALITY_DOCUMENTS_col { get; set; }
        public List<stHdrOO4Oindex> CAREQUALITY_DOCUMENTS_idx { get; set; }
        public stHdrOO4Otbl CAREQUALITY_DOCUMENTS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn ()
        {
            return (CAREQUALITY_DOCUMENTS_tab);
        }
        public CAREQUALITY_DOCUMENTS()
        {
            // Each column spans lBegPos to lEndPos, lMaxLen is their difference, and the next
            // column starts two bytes after the previous end; for example TopicName runs from 40
            // to 296, so its lMaxLen is 256.
            CAREQUALITY_DOCUMENTS_col = new List<stHdrOO4Ocol> 
            {
                new stHdrOO4Ocol() {siColId  = 1, szName  = "Id", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 2, szName  = "Patient", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 3, szName  = "ExpectedTotal", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 4, szName  = "AddCount", siType = di_type.OO4O_WLONG, lPrec = di_dec.OO4O_WLONG, lBegPos  = 30, lEndPos = 38, lMaxLen = 8},
                new stHdrOO4Ocol() {siColId  = 5, szName  = "TopicName", siType = di_type.OO4O_VARCHAR, lPrec = 255, lBegPos  = 40, lEndPos = 296, lMaxLen = 256}
            };

            List<stHdrOO4Oindex> indexes = new List<stHdrOO4Oindex>();
            stHdrOO4Oindex index;

            index = new stHdrOO4Oindex();
            index.szTableName = "CAREQUALITY_DOCUMENTS";
            index.siIdxId = 1;
            index.szName = "CAREQUALITY_DOCUMENTS_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            // The key length is the key column's lMaxLen plus the two-byte gap: 8 + 2 = 10.
            index.lKeyLen = 10;
            index.siColIdxId = new short[] {1};
            indexes.Add(index);
        

            CAREQUALITY_DOCUMENTS_idx = indexes;

		    // lRecSize is the last end offset plus two (296 + 2 = 298); siNumCol and siNumIdx are
		    // set by hand and must match the list counts, and siPrimaryIdx 0 is a list position
		    // while the index's siIdxId is 1.
		    CAREQUALITY_DOCUMENTS_tab = new stHdrOO4Otbl(){szTableName  = "CAREQUALITY_DOCUMENTS", siNumCol = 5, lRecSize = 298, lBufSize = 318, 
												pColumn = CAREQUALITY_DOCUMENTS_col, siNumIdx  = 1, siPrimaryIdx = 0, pIndex = CAREQUALITY_DOCUMENTS_idx};
        }
    }
}
