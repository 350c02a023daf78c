/*
 * Describes the KITTYPE table: seven column entries, a single-column primary index on KitType, and
 * a header whose pColumn and pIndex refer to those lists. The constructor fills the lists before
 * the header that reads them, and GetTableDefn returns only the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class KITTYPE
    {
        public List<stHdrOO4Ocol> KITTYPE_col { get; set; }
        public List<stHdrOO4Oindex> KITTYPE_idx { get; set; }
        public stHdrOO4Otbl KITTYPE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.KITTYPE_tab;
        }

        public KITTYPE()
        {
            this.KITTYPE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
					// Column bytes follow one rule: lEndPos = lBegPos + lMaxLen, and the next
					// lBegPos = previous lEndPos + 2. For Description that gives 9 + 31 = 40, with
					// Amount starting at 42. Type 96 columns set lMaxLen to lPrec + 1.
					siColId = 1,
					szName = "KitType",
					siType = 96,
					lPrec = 6,
					lBegPos = 0,
					lEndPos = 7,
					lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
					siColId = 2,
					szName = "Description",
					siType = 96,
					lPrec = 30,
					lBegPos = 9,
					lEndPos = 40,
					lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
					siColId = 3,
					szName = "Amount",
					siType = 2,
					lPrec = 0,
					lBegPos = 42,
					lEndPos = 50,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 4,
					szName = "DefaultSterilization",
					siType = 2,
					lPrec = 5,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 5,
					szName = "KitsBarCoded",
					siType = 2,
					lPrec = 5,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 6,
					szName = "BarCode",
					siType = 96,
					lPrec = 30,
					lBegPos = 72,
					lEndPos = 103,
					lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
					siColId = 7,
					szName = "Inactive",
					siType = 2,
					lPrec = 5,
					lBegPos = 105,
					lEndPos = 113,
					lMaxLen = 8,
                },
            };
            this.KITTYPE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
					// lKeyLen 9 is KitType's lMaxLen 7 plus two.
					szTableName = "KITTYPE",
					siIdxId = 1,
					szName = "KITTYPE_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[] { 1 },
				},
            };
            // siNumCol 7 and siNumIdx 1 repeat the list counts, and lRecSize 115 is Inactive's
            // lEndPos 113 plus two. Adding or resizing a column therefore means updating all of
            // these along with the later offsets.
            this.KITTYPE_tab = new stHdrOO4Otbl
            {
				szTableName = "KITTYPE",
				siNumCol = 7,
				lRecSize = 115,
				lBufSize = 138,
				pColumn = KITTYPE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = KITTYPE_idx,
			};
        }
    }    
}
