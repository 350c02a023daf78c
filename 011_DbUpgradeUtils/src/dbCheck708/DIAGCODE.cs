/*
 * Describes the nine-column DIAGCODE table with two indexes. The constructor builds the columns,
 * then the indexes, then the table descriptor whose pColumn and pIndex hold those same list
 * instances; GetTableDefn returns that descriptor.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class DIAGCODE
    {
        public List<stHdrOO4Ocol> DIAGCODE_col { get; set; }
        public List<stHdrOO4Oindex> DIAGCODE_idx { get;set; }
        public stHdrOO4Otbl DIAGCODE_tab { get; set; }
		/// <summary>
		/// Returns whatever DIAGCODE_tab holds at call time; because the property has a public
		/// setter, replacing it changes what later calls return.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn(){return DIAGCODE_tab;}
        public DIAGCODE()
        {
            // Text columns take lPrec plus one byte, while siType 2 columns take eight bytes
            // whatever their lPrec. Note alone spans 4001 bytes, ending at 4150, and makes up most
            // of the record.
            DIAGCODE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "DiagCode", siType = 96, lPrec = 8, lBegPos = 0, lEndPos = 9, lMaxLen = 9 },
				new stHdrOO4Ocol() { siColId = 2, szName = "DiagCat", siType = 96, lPrec = 6, lBegPos = 11, lEndPos = 18, lMaxLen = 7 },
				new stHdrOO4Ocol() { siColId = 3, szName = "Description", siType = 1, lPrec = 60, lBegPos = 20, lEndPos = 81, lMaxLen = 61 },
				new stHdrOO4Ocol() { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 83, lEndPos = 91, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 5, szName = "DiagNo", siType = 96, lPrec = 10, lBegPos = 93, lEndPos = 104, lMaxLen = 11 },
				new stHdrOO4Ocol() { siColId = 6, szName = "ICDType", siType = 2, lPrec = 5, lBegPos = 106, lEndPos = 114, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 7, szName = "ShortDesc", siType = 1, lPrec = 20, lBegPos = 116, lEndPos = 137, lMaxLen = 21 },
				new stHdrOO4Ocol() { siColId = 8, szName = "Rank", siType = 2, lPrec = 5, lBegPos = 139, lEndPos = 147, lMaxLen = 8 },
				new stHdrOO4Ocol() { siColId = 9, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 149, lEndPos = 4150, lMaxLen = 4001 }
			};
			// lKeyLen is the key column's lMaxLen plus 2: DiagCat's 7 gives 9, and DiagCode's 9
			// gives 11.
			DIAGCODE_idx = new List<stHdrOO4Oindex>()
			{
				new stHdrOO4Oindex() { szTableName = "DIAGCODE", siIdxId = 1, szName = "DIAGCODE_DIAGCAT", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 2 } },
				new stHdrOO4Oindex() { szTableName = "DIAGCODE", siIdxId = 2, szName = "DIAGCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 11, siColIdxId = new short[] { 1 } }
			};
			// siNumCol, siNumIdx and lRecSize are literals rather than values taken from the
			// lists. Adding a column or index therefore means updating them by hand; here lRecSize
			// is 4150 + 2 = 4152.
			DIAGCODE_tab = new stHdrOO4Otbl() { szTableName = "DIAGCODE", siNumCol = 9, lRecSize = 4152, lBufSize = 4182, pColumn = DIAGCODE_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = DIAGCODE_idx };
		}
    }
}
