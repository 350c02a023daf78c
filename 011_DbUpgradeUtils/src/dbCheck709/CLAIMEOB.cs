/*
 * Describes the CLAIMEOB table as plain data. The constructor builds a column list and an index
 * list, then a table descriptor that is given both lists. GetTableDefn hands back that descriptor.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMEOB
    {

        // Properties and accessors
        public List<stHdrOO4Ocol> CLAIMEOB_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMEOB_idx { get; set; }
        public stHdrOO4Otbl CLAIMEOB_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEOB_tab;
        }
        public CLAIMEOB()
        {
            // Each column starts two bytes after the previous one ends, and lEndPos is lBegPos
            // plus lMaxLen. For example, EOBNumber has siType 1 and lPrec 20, so it takes 21 bytes
            // and runs from 30 to 51.
            CLAIMEOB_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "EOBNumber", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21},
				new stHdrOO4Ocol() {siColId = 5, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 6, szName = "Type", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
			};
            // siColIdxId holds 1-based siColId values, so CLAIMEOB_ID keys on Id (2) and
            // CLAIMEOB_PRIMARY keys on ClaimEOB (1).
            CLAIMEOB_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName = "CLAIMEOB", siIdxId = 1, szName = "CLAIMEOB_ID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2}},
				new stHdrOO4Oindex() {szTableName = "CLAIMEOB", siIdxId = 2, szName = "CLAIMEOB_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
			};
            // This must come after the two lists are filled, or pColumn and pIndex would receive
            // null. lRecSize 73 is Type's lEndPos 71 plus two. siPrimaryIdx 1 is the zero-based
            // list position of CLAIMEOB_PRIMARY.
            CLAIMEOB_tab = new stHdrOO4Otbl() { szTableName = "CLAIMEOB", siNumCol = 6, lRecSize = 73, lBufSize = 98, pColumn = CLAIMEOB_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMEOB_idx };
        }
    }
}
