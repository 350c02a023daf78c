/*
 * Describes the LETTERS table: five columns, including a type 113 column with a 484-byte span, and
 * three indexes. These are a unique primary index on column 1, a non-unique index on column 2, and
 * a third that lists no key columns. The header returned by GetTableDefn references the lists
 * built first in the constructor.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LETTERS
    {
        public List<stHdrOO4Ocol> LETTERS_col { get; set; }
        public List<stHdrOO4Oindex> LETTERS_idx { get; set; }
        public stHdrOO4Otbl LETTERS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => LETTERS_tab;

        public LETTERS() {
			// LETTERS_DATA follows the same offset chain as the other columns and ends at 83 + 484
			// = 567, which sets the record size of 569 below.
			LETTERS_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "LETTERS_AutoDec", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "LETTERS_Type", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "LETTERS_Description", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 4, szName = "LETTERS_Flags", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "LETTERS_DATA", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 } };
			// The third index has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so
			// iterating its key columns yields nothing.
			LETTERS_idx = new List<stHdrOO4Oindex>(); LETTERS_idx.Add(new stHdrOO4Oindex() { szTableName = "LETTERS", siIdxId = 1, szName = "LETTERS_PrimaryIndex", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }); LETTERS_idx.Add(new stHdrOO4Oindex() { szTableName = "LETTERS", siIdxId = 2, szName = "LETTERS_Type", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }); LETTERS_idx.Add(new stHdrOO4Oindex() { szTableName = "LETTERS", siIdxId = 3, szName = "SYS_IL0000035252C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] {  } });
			LETTERS_tab = new stHdrOO4Otbl() { szTableName = "LETTERS", siNumCol = 5, lRecSize = 569, lBufSize = 590, pColumn = LETTERS_col, siNumIdx = 3, siPrimaryIdx = 0, pIndex = LETTERS_idx };
		}
    }
}
