/*
 * Builds an in-memory description of the EDIELIG table in its constructor: 8 column definitions, 2
 * index definitions, and a header that points at both lists. It follows the same layout rules as
 * the other table classes; the CONTENT column is the exception to the length pattern.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    /// <summary>
    /// Assembles a database structure for table EDIELIG.
    /// </summary>
	public class EDIELIG
	{
		public stHdrOO4Otbl EDIELIG_tab { get; set; }
		public stHdrOO4Otbl GetTableDefn() { return EDIELIG_tab; }

		public List<stHdrOO4Ocol> EDIELIG_col { get; set; }
		public List<stHdrOO4Oindex> EDIELIG_idx { get; set; }

		public EDIELIG()
		{
			EDIELIG_col = new List<stHdrOO4Ocol>()
			{
 new stHdrOO4Ocol()
 {
 // Columns run end to end with a gap of 2 between them. CONTENT (siType 112) breaks the
 // lPrec-to-lMaxLen pattern: lPrec is 1 but lMaxLen is 484, so it spans 40 to 524.
 siColId = 1,
 szName = "EDIElig",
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
 szName = "Patient",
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
 szName = "PolIns",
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
 szName = "ContentType",
 siType = 2,
 lPrec = 5,
 lBegPos = 30,
 lEndPos = 38,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 5,
 szName = "CONTENT",
 siType = 112,
 lPrec = 1,
 lBegPos = 40,
 lEndPos = 524,
 lMaxLen = 484
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 6,
 szName = "FileExtension",
 siType = 1,
 lPrec = 32,
 lBegPos = 526,
 lEndPos = 559,
 lMaxLen = 33
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 7,
 szName = "Audit",
 siType = 2,
 lPrec = 10,
 lBegPos = 561,
 lEndPos = 569,
 lMaxLen = 8
 }
 ,
 new stHdrOO4Ocol()
 {
 siColId = 8,
 szName = "Result",
 siType = 2,
 lPrec = 5,
 lBegPos = 571,
 lEndPos = 579,
 lMaxLen = 8
 }
 ,
			};
			// The indexes are in name order, so the primary comes second.
			List<stHdrOO4Oindex> idx = new List<stHdrOO4Oindex>();
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDIELIG",
			siIdxId = 1,
			szName = "EDIELIG_PATIENT",
			siPrimary = 0,
			siUnique = 0,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 2 }
			});
			// Primary and unique on column 1, EDIElig; this is list position 1, which the header
			// stores in siPrimaryIdx.
			idx.Add(new stHdrOO4Oindex()
			{
			szTableName = "EDIELIG",
			siIdxId = 2,
			szName = "EDIELIG_PRIMARY",
			siPrimary = 1,
			siUnique = 1,
			siFldsInKey = 1,
			lKeyLen = 10,
			siColIdxId = new short[] { 1 }
			});
			EDIELIG_idx = idx;

			// lRecSize 581 is the last lEndPos (579) plus 2; siNumCol 8 and siNumIdx 2 equal the
			// list counts.
			EDIELIG_tab = new stHdrOO4Otbl()
			{
				szTableName = "EDIELIG",
				siNumCol = 8,
				lRecSize = 581,
				lBufSize = 618,
				pColumn = EDIELIG_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = EDIELIG_idx
			};
		}
	}
}
