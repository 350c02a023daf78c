/*
 * Describes the CLAIMH table as data: twenty column descriptors with byte offsets, three index
 * descriptors that refer to columns by siColId, and a table descriptor that takes both lists and
 * repeats their counts. The constructor fills all three, and GetTableDefn returns the table
 * descriptor. Nothing checks that the counts, sizes and positions agree, so they have to be kept
 * consistent by hand.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLAIMH
    {

        // Properties and accessors
        public List<stHdrOO4Ocol> CLAIMH_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMH_idx { get; set; }
        public stHdrOO4Otbl CLAIMH_tab { get; set; }

        // Methods
        public stHdrOO4Otbl GetTableDefn()
        {
            // The property has a public setter, so this returns whatever CLAIMH_tab holds at call
            // time, not necessarily the descriptor built in the constructor.
            return CLAIMH_tab;
        }
        public CLAIMH()
        {
            // In this file every siType 2 column gets lMaxLen 8, whether its lPrec is 5 or 10.
            // siType 1 and 96 columns get lPrec plus one; Doctor, with lPrec 10, spans 89 to 100.
            // BUFFER spans 112 to 596, 484 bytes, and the two-byte gap after it puts Practice at
            // 598.
            CLAIMH_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId = 1, szName = "ClaimH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 4, szName = "InsNumber", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 6, szName = "Status", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 7, szName = "Date", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 8, szName = "FormType", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 9, szName = "Insurance", siType = 96, lPrec = 6, lBegPos = 80, lEndPos = 87, lMaxLen = 7},
				new stHdrOO4Ocol() {siColId = 10, szName = "Doctor", siType = 96, lPrec = 10, lBegPos = 89, lEndPos = 100, lMaxLen = 11},
				new stHdrOO4Ocol() {siColId = 11, szName = "HeldType", siType = 2, lPrec = 5, lBegPos = 102, lEndPos = 110, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 12, szName = "BUFFER", siType = 112, lPrec = 1, lBegPos = 112, lEndPos = 596, lMaxLen = 484},
				new stHdrOO4Ocol() {siColId = 13, szName = "Practice", siType = 2, lPrec = 5, lBegPos = 598, lEndPos = 606, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 14, szName = "ControlNumber", siType = 1, lPrec = 50, lBegPos = 608, lEndPos = 659, lMaxLen = 51},
				new stHdrOO4Ocol() {siColId = 15, szName = "IsVoid", siType = 2, lPrec = 5, lBegPos = 661, lEndPos = 669, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 16, szName = "SubmitterClmId", siType = 1, lPrec = 38, lBegPos = 671, lEndPos = 710, lMaxLen = 39},
				new stHdrOO4Ocol() {siColId = 17, szName = "EDI", siType = 1, lPrec = 15, lBegPos = 712, lEndPos = 728, lMaxLen = 16},
				new stHdrOO4Ocol() {siColId = 18, szName = "Claim", siType = 2, lPrec = 10, lBegPos = 730, lEndPos = 738, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 19, szName = "EDIStatus", siType = 2, lPrec = 5, lBegPos = 740, lEndPos = 748, lMaxLen = 8},
				new stHdrOO4Ocol() {siColId = 20, szName = "Facility", siType = 96, lPrec = 6, lBegPos = 750, lEndPos = 757, lMaxLen = 7}
			};
            // CLAIMH_TYPEIDINSNUMBER names columns 2, 3 and 4 (Type, Id, InsNumber), and
            // siFldsInKey equals that array's length. Its lKeyLen of 30 is ten per field, as in
            // every index here, not the sum of the lPrec values (5+10+5=20).
            CLAIMH_idx = new List<stHdrOO4Oindex>() {
				new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 1, szName = "CLAIMH_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {5}},
				new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 2, szName = "CLAIMH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
				new stHdrOO4Oindex() {szTableName = "CLAIMH", siIdxId = 3, szName = "CLAIMH_TYPEIDINSNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] {2, 3, 4}}
			};
            // siNumCol 20 and siNumIdx 3 repeat the list counts. lRecSize 759 is Facility's
            // lEndPos 757 plus two. Adding a column therefore means changing these values along
            // with the positions. siPrimaryIdx 1 points at CLAIMH_PRIMARY, the second entry.
            CLAIMH_tab = new stHdrOO4Otbl() { szTableName = "CLAIMH", siNumCol = 20, lRecSize = 759, lBufSize = 846, pColumn = CLAIMH_col, siNumIdx = 3, siPrimaryIdx = 1, pIndex = CLAIMH_idx };
        }
    }
}
