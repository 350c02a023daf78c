/*
 * Describes the KITINVIT table: six column entries, one two-column primary index, and a header
 * that refers to both lists. The constructor builds them in that order so the header never
 * captures an unset list, and GetTableDefn returns the header alone.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class KITINVIT
    {
        public List<stHdrOO4Ocol> KITINVIT_col { get; set; }
        public List<stHdrOO4Oindex> KITINVIT_idx { get; set; }
        public stHdrOO4Otbl KITINVIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.KITINVIT_tab;
        }

        public KITINVIT()
        {
            this.KITINVIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
					// Each column ends at lBegPos + lMaxLen, and the next one starts two bytes
					// later, so Kit starts at 8 + 2 = 10 and ends at 10 + 31 = 41. Type 96 columns
					// keep lMaxLen one above lPrec (30 → 31), while type 2 columns stay at 8
					// whatever lPrec is.
					siColId = 1,
					szName = "KitInv",
					siType = 2,
					lPrec = 10,
					lBegPos = 0,
					lEndPos = 8,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 2,
					szName = "Kit",
					siType = 96,
					lPrec = 30,
					lBegPos = 10,
					lEndPos = 41,
					lMaxLen = 31,
                },
                new stHdrOO4Ocol
                {
					siColId = 3,
					szName = "Type",
					siType = 2,
					lPrec = 5,
					lBegPos = 43,
					lEndPos = 51,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 4,
					szName = "KitOut",
					siType = 2,
					lPrec = 5,
					lBegPos = 53,
					lEndPos = 61,
					lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
					siColId = 5,
					szName = "DispCode",
					siType = 96,
					lPrec = 6,
					lBegPos = 63,
					lEndPos = 70,
					lMaxLen = 7,
                },
                new stHdrOO4Ocol
                {
					siColId = 6,
					szName = "Audit",
					siType = 2,
					lPrec = 10,
					lBegPos = 72,
					lEndPos = 80,
					lMaxLen = 8,
                },
            };
            this.KITINVIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
					// lKeyLen 43 sums each key column's lMaxLen plus two: (8 + 2) + (31 + 2).
					// siColIdxId holds the siColId numbers 1 and 2.
					szTableName = "KITINVIT",
					siIdxId = 1,
					szName = "KITINVIT_PRIMARY",
					siPrimary = 1,
					siUnique = 1,
					siFldsInKey = 2,
					lKeyLen = 43,
					siColIdxId = new short[] { 1, 2 },
				},
            };
            this.KITINVIT_tab = new stHdrOO4Otbl
            {
				szTableName = "KITINVIT",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 98,
				pColumn = KITINVIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = KITINVIT_idx,
			};
        }
    }    
}
