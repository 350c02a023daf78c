/*
 * Describes the CLAIMIT table: eight column descriptors, two index descriptors, and a table
 * descriptor that takes both lists. GetTableDefn returns that descriptor. The primary key here
 * spans four columns rather than one.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMIT
    {

        // Properties and accessors
        public List<stHdrOO4Ocol> CLAIMIT_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMIT_idx { get; set; }
        public stHdrOO4Otbl CLAIMIT_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMIT_tab;
        }
        public CLAIMIT()
        {
            // Buffer (siType 96) and Buffer2 (siType 1) both have lPrec 255 and take 256 bytes.
            // Buffer ends at 316, so Buffer2 starts at 318 and ends at 574.
            CLAIMIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "Type", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 7, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 60, lEndPos = 316, lMaxLen = 256},
				new stHdrOO4Ocol() {siColId = 8, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 318, lEndPos = 574, lMaxLen = 256}
			};
            // CLAIMIT_PRIMARY is unique over columns 1 to 4 (Type, Id, InsNumber, Treatment). It
            // has siFldsInKey 4 and lKeyLen 40, ten per field. CLAIMIT_PATIENTKEY is non-unique on
            // Patient (5).
            CLAIMIT_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 1, szName = "CLAIMIT_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {5}},
				new stHdrOO4Oindex() {szTableName = "CLAIMIT", siIdxId = 2, szName = "CLAIMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] {1, 2, 3, 4}}
			};
            // lRecSize 576 is Buffer2's lEndPos 574 plus two. siPrimaryIdx 1 is CLAIMIT_PRIMARY's
            // zero-based position in the list.
            CLAIMIT_tab = new stHdrOO4Otbl() { szTableName = "CLAIMIT", siNumCol = 8, lRecSize = 576, lBufSize = 610, pColumn = CLAIMIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMIT_idx };
        }
    }
}
