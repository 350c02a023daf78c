/*
 * Describes the KITITEM table: seven column entries, a non-unique index on Instrument, a
 * two-column primary index, and a header pointing at both lists. The constructor must fill the
 * lists before the header, which reads them, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class KITITEM
    {
        public List<stHdrOO4Ocol> KITITEM_col { get; set; }
        public List<stHdrOO4Oindex> KITITEM_idx { get; set; }
        public stHdrOO4Otbl KITITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.KITITEM_tab;
        }

        public KITITEM()
        {
            this.KITITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
					// Each column begins two bytes after the previous lEndPos and ends at lBegPos
					// + lMaxLen, so Item sits at 33–41 after Kit's 0–31. Cost keeps lMaxLen 8
					// although its lPrec is 0.
					siColId = 1,
					szName = "Kit",
					siType = 96,
					lPrec = 30,
					lBegPos = 0,
					lEndPos = 31,
					lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
					siColId = 2,
					szName = "Item",
					siType = 2,
					lPrec = 10,
					lBegPos = 33,
					lEndPos = 41,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 3,
					szName = "Instrument",
					siType = 96,
					lPrec = 6,
					lBegPos = 43,
					lEndPos = 50,
					lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
					siColId = 4,
					szName = "TimesUsed",
					siType = 2,
					lPrec = 10,
					lBegPos = 52,
					lEndPos = 60,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 5,
					szName = "Cost",
					siType = 2,
					lPrec = 0,
					lBegPos = 62,
					lEndPos = 70,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 6,
					szName = "ID",
					siType = 96,
					lPrec = 12,
					lBegPos = 72,
					lEndPos = 85,
					lMaxLen = 13,
                },
                new stHdrOO4Ocol
                {
					siColId = 7,
					szName = "PurchaseDate",
					siType = 12,
					lPrec = 1,
					lBegPos = 87,
					lEndPos = 95,
					lMaxLen = 8,
                },
            };
            this.KITITEM_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
					// This secondary index is first in the list and carries siIdxId 1. Its lKeyLen
					// 9 is Instrument's lMaxLen 7 plus two.
					szTableName = "KITITEM",
					siIdxId = 1,
					szName = "KITITEM_INSTRUMENT",
					siPrimary = 0,
					siUnique = 0,
					siFldsInKey = 1,
					lKeyLen = 9,
					siColIdxId = new short[] { 3 },
				},
                new stHdrOO4Oindex
                {
					szTableName = "KITITEM",
					siIdxId = 2,
					szName = "KITITEM_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 43,
					siColIdxId = new short[] { 1, 2 },
				},
            };
            // siPrimaryIdx 1 matches KITITEM_PRIMARY's zero-based place in pIndex (its siIdxId is
            // 2), so keep the two in step if the index list is reordered. lRecSize 97 is
            // PurchaseDate's lEndPos 95 plus two.
            this.KITITEM_tab = new stHdrOO4Otbl
            {
				szTableName = "KITITEM",
				siNumCol = 7,
				lRecSize = 97,
				lBufSize = 122,
				pColumn = KITITEM_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = KITITEM_idx,
			};
        }
    }    
}
