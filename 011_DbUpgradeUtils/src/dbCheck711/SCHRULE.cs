/*
 * Builds the SCHRULE table description: 22 columns, a primary index on SchRule and a second,
 * two-column index on ProdType and Provider. The constructor creates the column list, then the
 * index list, then the table object that takes both as pColumn and pIndex, so that order has to
 * stay; GetTableDefn hands the table object out. Every value is a literal, so positions, key
 * lengths and counts must be recomputed by hand when a column is added, removed or resized.
 */
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck711
{
   public class SCHRULE {
		/// <summary>
		/// Column definitions in siColId order 1 to 22; the index entries refer to columns by these
		/// siColId numbers.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> SCHRULE_col { get; set; }
		/// <summary>
		/// Its entries are created in siIdxId order, 1 then 2.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> SCHRULE_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl SCHRULE_tab { get; set; }
		/// <summary>
		/// Returns what SCHRULE_tab currently holds; because the property has a public setter, that
		/// is the constructor's table only while no caller has replaced it.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn() { return this.SCHRULE_tab; }
       
        /// <summary>
        /// Positions follow one pattern: a column begins at the previous lEndPos plus 2 and ends
        /// lMaxLen later, so a column inserted in the middle shifts every later lBegPos and lEndPos
        /// as well as lRecSize.
        /// </summary>
        public SCHRULE() {
            // Apart from ProdType and Provider (siType 96), all the columns are siType 2, each
            // spanning lMaxLen 8 whether lPrec is 10 (SchRule) or 5 (the rest).
            SCHRULE_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			   {
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   // Worked layout: SchRule 0 to 8, ProdType 10 to 12 (lPrec 1 + 1 = 2),
					   // Provider 14 to 25 (10 + 1 = 11), MaxProvSCFreeTime 27 to 35, then steps
					   // of 10 up to DiffGDocEnhCDA at 207 to 215.
					   siColId = 1,
					   szName = "SchRule",
					   siType = 2,
					   lPrec = 10L,
					   lBegPos = 0L,
					   lEndPos = 8L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 2,
					   szName = "ProdType",
					   siType = 96,
					   lPrec = 1L,
					   lBegPos = 10L,
					   lEndPos = 12L,
					   lMaxLen = 2L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 3,
					   szName = "Provider",
					   siType = 96,
					   lPrec = 10L,
					   lBegPos = 14L,
					   lEndPos = 25L,
					   lMaxLen = 11L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 4,
					   szName = "MaxProvSCFreeTime",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 27L,
					   lEndPos = 35L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 5,
					   szName = "MinSCGapTime",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 37L,
					   lEndPos = 45L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 6,
					   szName = "SchRuleExpiry",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 47L,
					   lEndPos = 55L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 7,
					   szName = "MaxProvMCFreeTime",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 57L,
					   lEndPos = 65L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 8,
					   szName = "MaxApptMCTime",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 67L,
					   lEndPos = 75L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 9,
					   szName = "DORSameGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 77L,
					   lEndPos = 85L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 10,
					   szName = "DORDiffGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 87L,
					   lEndPos = 95L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 11,
					   szName = "SameGDocHOR",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 97L,
					   lEndPos = 105L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 12,
					   szName = "DiffGDocHOR",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 107L,
					   lEndPos = 115L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 13,
					   szName = "SameGDocSameGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 117L,
					   lEndPos = 125L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 14,
					   szName = "SameGDocDiffGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 127L,
					   lEndPos = 135L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 15,
					   szName = "SameGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 137L,
					   lEndPos = 145L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 16,
					   szName = "DiffGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 147L,
					   lEndPos = 155L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 17,
					   szName = "UseEnhancedCDA",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 157L,
					   lEndPos = 165L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 18,
					   szName = "DiffGDocSameGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 167L,
					   lEndPos = 175L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 19,
					   szName = "DiffGDocDiffGHyg",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 177L,
					   lEndPos = 185L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 20,
					   szName = "DOREnhCDA",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 187L,
					   lEndPos = 195L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 21,
					   szName = "SameGDocEnhCDA",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 197L,
					   lEndPos = 205L,
					   lMaxLen = 8L
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					   siColId = 22,
					   szName = "DiffGDocEnhCDA",
					   siType = 2,
					   lPrec = 5L,
					   lBegPos = 207L,
					   lEndPos = 215L,
					   lMaxLen = 8L
				 }
			   };
			// SCHRULE_PRIMARY has one key column and SCHRULE_PROVIDER has two, listed in
			// siColIdxId as 2 then 3.
			SCHRULE_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
			   {new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   // lKeyLen 10 is SchRule's lMaxLen 8 plus 2; for SCHRULE_PROVIDER the same
					   // rule gives (2 + 2) + (11 + 2) = 17.
					   szTableName = @"SCHRULE",
					   siIdxId = 1,
					   szName = @"SCHRULE_PRIMARY",
					   siPrimary = 1,
					   siUnique = 1,
					   siFldsInKey = 1,
					   lKeyLen = 10L,
					   siColIdxId = new short[] {
						   1
					 }
				 },
				   new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex {
					   szTableName = @"SCHRULE",
					   siIdxId = 2,
					   szName = @"SCHRULE_PROVIDER",
					   siPrimary = 0,
					   siUnique = 0,
					   siFldsInKey = 2,
					   lKeyLen = 17L,
					   siColIdxId = new short[] {
						   2,
						   3
					 }
				 }};
			// lRecSize 217 is DiffGDocEnhCDA's lEndPos 215 plus 2, and siNumCol 22 and siNumIdx 2
			// are the lengths of the two lists above; lBufSize 330 is a literal with no derivation
			// in the constructor.
			SCHRULE_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl {
				szTableName = @"SCHRULE",
				siNumCol = 22,
				lRecSize = 217L,
				lBufSize = 330L,
				pColumn = SCHRULE_col,
				siNumIdx = 2,
				siPrimaryIdx = 0,
				pIndex = SCHRULE_idx
			 };
        } // end constructor
    }
}
