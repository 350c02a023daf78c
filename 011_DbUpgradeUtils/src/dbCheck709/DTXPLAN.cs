/*
 * Builds an in-memory description of the DTXPLAN table in its constructor: 33 column definitions,
 * 5 index definitions, and a table header that points at both lists. The columns are laid end to
 * end in one record, each starting two positions after the previous one ends. The indexes name
 * their key columns by column id. Callers construct the object, then read the header through
 * GetTableDefn or the three properties. Every value is a literal; nothing is computed at run time.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table DTXPLAN.
    /// </summary>
	public class DTXPLAN
	{
		/// <summary>
		/// Table header, built last in the constructor; because of the public setter, GetTableDefn
		/// returns whatever was most recently assigned here.
		/// </summary>
		public stHdrOO4Otbl DTXPLAN_tab { get; set; }
		/// <summary>
		/// Returns the header as is; its pColumn and pIndex carry the column and index lists, so
		/// one call reaches the whole definition.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() { return DTXPLAN_tab; }

		/// <summary>
		/// Column definitions in siColId order, 1 to 33; indexes refer to these ids, not list
		/// positions, so id 3 (Complaint) is list position 2.
		/// </summary>
		public List<stHdrOO4Ocol> DTXPLAN_col { get; set; }
		/// <summary>
		/// Index definitions, kept in name order, so the primary index is the fourth entry rather
		/// than the first.
		/// </summary>
		public List<stHdrOO4Oindex> DTXPLAN_idx { get; set; }

		public DTXPLAN()
		{
			// Each column spans lBegPos to lEndPos, with lEndPos = lBegPos + lMaxLen, and the next
			// column begins at lEndPos + 2. For example, Desc starts at 75 with lMaxLen 61 and
			// ends at 136, so Cost starts at 138. Changing one length means shifting every later
			// position and lRecSize to keep this pattern.
			DTXPLAN_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 // Here every siType 2 column has lMaxLen 8 whatever its lPrec (10, 5 or 0), while siType 1 and 96
 // columns have lMaxLen = lPrec + 1. For example, Tooth has lPrec 3 and lMaxLen 4, and Text has
 // lPrec 4000 and lMaxLen 4001.
 siColId = 1,
 szName = "Id",
 siType = 2,
 lPrec = 10,
 lBegPos = 0,
 lEndPos = 8,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 2,
 szName = "Option",
 siType = 2,
 lPrec = 10,
 lBegPos = 10,
 lEndPos = 18,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 3,
 szName = "Complaint",
 siType = 2,
 lPrec = 10,
 lBegPos = 20,
 lEndPos = 28,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 4,
 szName = "Code",
 siType = 96,
 lPrec = 7,
 lBegPos = 30,
 lEndPos = 38,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 5,
 szName = "Tooth",
 siType = 96,
 lPrec = 3,
 lBegPos = 40,
 lEndPos = 44,
 lMaxLen = 4
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 6,
 szName = "Surface",
 siType = 96,
 lPrec = 6,
 lBegPos = 46,
 lEndPos = 53,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 7,
 szName = "Phase",
 siType = 96,
 lPrec = 2,
 lBegPos = 55,
 lEndPos = 58,
 lMaxLen = 3
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 8,
 szName = "Sequence",
 siType = 96,
 lPrec = 2,
 lBegPos = 60,
 lEndPos = 63,
 lMaxLen = 3
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 9,
 szName = "Deleted",
 siType = 2,
 lPrec = 5,
 lBegPos = 65,
 lEndPos = 73,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 10,
 szName = "Desc",
 siType = 1,
 lPrec = 60,
 lBegPos = 75,
 lEndPos = 136,
 lMaxLen = 61
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 11,
 szName = "Cost",
 siType = 2,
 lPrec = 0,
 lBegPos = 138,
 lEndPos = 146,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 12,
 szName = "Site2",
 siType = 96,
 lPrec = 3,
 lBegPos = 148,
 lEndPos = 152,
 lMaxLen = 4
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 13,
 szName = "InsCost",
 siType = 2,
 lPrec = 0,
 lBegPos = 154,
 lEndPos = 162,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 14,
 szName = "ConsultantType",
 siType = 2,
 lPrec = 5,
 lBegPos = 164,
 lEndPos = 172,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 15,
 szName = "Site1Index",
 siType = 2,
 lPrec = 5,
 lBegPos = 174,
 lEndPos = 182,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 16,
 szName = "Surface1",
 siType = 2,
 lPrec = 5,
 lBegPos = 184,
 lEndPos = 192,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 17,
 szName = "Site2Index",
 siType = 2,
 lPrec = 5,
 lBegPos = 194,
 lEndPos = 202,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 18,
 szName = "Surface2",
 siType = 2,
 lPrec = 5,
 lBegPos = 204,
 lEndPos = 212,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 19,
 szName = "Status",
 siType = 96,
 lPrec = 1,
 lBegPos = 214,
 lEndPos = 216,
 lMaxLen = 2
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 20,
 szName = "Treatmen2Id",
 siType = 2,
 lPrec = 10,
 lBegPos = 218,
 lEndPos = 226,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 21,
 szName = "GtxPlanId",
 siType = 2,
 lPrec = 10,
 lBegPos = 228,
 lEndPos = 236,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 22,
 szName = "Custom1",
 siType = 96,
 lPrec = 6,
 lBegPos = 238,
 lEndPos = 245,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 23,
 szName = "Custom2",
 siType = 96,
 lPrec = 6,
 lBegPos = 247,
 lEndPos = 254,
 lMaxLen = 7
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 24,
 szName = "Provider",
 siType = 96,
 lPrec = 10,
 lBegPos = 256,
 lEndPos = 267,
 lMaxLen = 11
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 25,
 szName = "Diagnose",
 siType = 2,
 lPrec = 10,
 lBegPos = 269,
 lEndPos = 277,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 26,
 szName = "Discipline",
 siType = 96,
 lPrec = 15,
 lBegPos = 279,
 lEndPos = 295,
 lMaxLen = 16
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 27,
 szName = "DtxType",
 siType = 2,
 lPrec = 5,
 lBegPos = 297,
 lEndPos = 305,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 28,
 szName = "Text",
 siType = 1,
 lPrec = 4000,
 lBegPos = 307,
 lEndPos = 4308,
 lMaxLen = 4001
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 29,
 szName = "Order",
 siType = 2,
 lPrec = 5,
 lBegPos = 4310,
 lEndPos = 4318,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 30,
 szName = "ClaimDoctor",
 siType = 96,
 lPrec = 10,
 lBegPos = 4320,
 lEndPos = 4331,
 lMaxLen = 11
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 31,
 szName = "HeldTotal",
 siType = 2,
 lPrec = 5,
 lBegPos = 4333,
 lEndPos = 4341,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 32,
 szName = "MacroSeq",
 siType = 2,
 lPrec = 10,
 lBegPos = 4343,
 lEndPos = 4351,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 33,
 szName = "Unit",
 siType = 2,
 lPrec = 0,
 lBegPos = 4353,
 lEndPos = 4361,
 lMaxLen = 8
 }
 ,
			};
			// Each index names its key columns by siColId in siColIdxId, and siFldsInKey equals
			// that array's length; all five here are single-column keys with lKeyLen 10.
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			// Key column 3 is Complaint.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "DTXPLAN",
			siIdxId = 1,
			szName = "DTXPLAN_COMPLAINT",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 3 }
			});
			// Key column 21 is GtxPlanId.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "DTXPLAN",
			siIdxId = 2,
			szName = "DTXPLAN_GTXPLANID",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 21 }
			});
			// Key column 2 is Option.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "DTXPLAN",
			siIdxId = 3,
			szName = "DTXPLAN_OPTION",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 2 }
			});
			// The only entry with siPrimary and siUnique set to 1; its key is column 1, Id. Its
			// zero-based list position, 3, is the value the header stores in siPrimaryIdx.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "DTXPLAN",
			siIdxId = 4,
			szName = "DTXPLAN_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 1 }
			});
			// Key column 20 is Treatmen2Id.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "DTXPLAN",
			siIdxId = 5,
			szName = "DTXPLAN_TREATME2ID",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 20 }
			});
			// Must be assigned before the header is built, because the header reads DTXPLAN_idx;
			// until this line the property is still null.
			DTXPLAN_idx = idx;

			// siNumCol and siNumIdx equal the list counts, 33 and 5. lRecSize 4363 is the last
			// column's lEndPos (4361) plus the usual gap of 2. siPrimaryIdx 3 is a zero-based
			// position in pIndex, selecting DTXPLAN_PRIMARY, whose siIdxId is 4.
			DTXPLAN_tab = new stHdrOO4Otbl()
			{
				szTableName = "DTXPLAN",
				siNumCol = 33,
				lRecSize = 4363,
				lBufSize = 4490,
				pColumn = DTXPLAN_col,
				siNumIdx = 5,
				siPrimaryIdx = 3,
				pIndex = DTXPLAN_idx
			};
		}
	}
}
