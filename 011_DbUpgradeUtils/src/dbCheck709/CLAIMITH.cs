/*
 * Describes the CLAIMITH table: ten columns, three index descriptors, and a table descriptor that
 * takes both lists. GetTableDefn returns that descriptor. The columns repeat CLAIMIT's eight after
 * two leading columns, ClaimItH and ClaimH.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMITH
    {

        // Properties and accessors
        public List<stHdrOO4Ocol> CLAIMITH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMITH_idx { get; set; }
        public stHdrOO4Otbl CLAIMITH_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMITH_tab;
        }
        public CLAIMITH()
        {
            // Because ClaimItH and ClaimH occupy bytes 0 to 18, each column shared with CLAIMIT
            // sits 20 bytes later. For example, Buffer runs from 80 to 336 here, against 60 to 316
            // there.
            CLAIMITH_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "ClaimItH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "Id", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 6, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 7, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 9, szName = "Buffer", siType = 96, lPrec = 255, lBegPos = 80, lEndPos = 336, lMaxLen = 256},
				new stHdrOO4Ocol() {siColId = 10, szName = "Buffer2", siType = 1, lPrec = 255, lBegPos = 338, lEndPos = 594, lMaxLen = 256}
			};
            // siColIdxId refers to this table's own siColId values. So CLAIMITH_PATIENTKEY names
            // column 7 (Patient), not 5 as in CLAIMIT. CLAIMITH_TYPEIDINSNUMBER covers columns 3
            // to 6, the same four fields as CLAIMIT's primary key, but here it is non-unique. The
            // unique primary key is the single ClaimItH column.
            CLAIMITH_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 1, szName = "CLAIMITH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {7}},
				new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 2, szName = "CLAIMITH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
				new stHdrOO4Oindex() {szTableName = "CLAIMITH", siIdxId = 3, szName = "CLAIMITH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 4, lKeyLen = 40, siColIdxId = new short[] {3, 4, 5, 6}}
			};
            // lRecSize 596 is Buffer2's lEndPos 594 plus two. siPrimaryIdx 1 picks
            // CLAIMITH_PRIMARY, the second of the three list entries.
            CLAIMITH_tab = new stHdrOO4Otbl() { szTableName = "CLAIMITH", siNumCol = 10, lRecSize = 596, lBufSize = 642, pColumn = CLAIMITH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = CLAIMITH_idx };
        }
    }
}
