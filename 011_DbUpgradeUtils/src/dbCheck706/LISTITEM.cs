/*
 * Defines the LISTITEM table layout: six columns and one unique primary index whose key spans
 * three of them, all returned as one header by GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class LISTITEM
    {
        public List<stHdrOO4Ocol> LISTITEM_col { get; set; }
        public List<stHdrOO4Oindex> LISTITEM_idx { get; set; }
        public stHdrOO4Otbl LISTITEM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() => LISTITEM_tab;

        public LISTITEM() {
			LISTITEM_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }, new stHdrOO4Ocol() { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 }, new stHdrOO4Ocol() { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11 } };
			// Key columns are listed by siColId in key order, not column order: ListCode (1), then
			// Type (4), then Description (2). siFldsInKey 3 matches that array's length, and
			// lKeyLen 72 is a literal.
			LISTITEM_idx = new List<stHdrOO4Oindex>(); LISTITEM_idx.Add(new stHdrOO4Oindex() { szTableName = "LISTITEM", siIdxId = 1, szName = "LISTITEM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 72, siColIdxId = new short[] { 1, 4, 2 } });
			// RefCode takes lPrec 10 plus one byte, from 92 to 103, so lRecSize is 103 + 2 = 105.
			LISTITEM_tab = new stHdrOO4Otbl() { szTableName = "LISTITEM", siNumCol = 6, lRecSize = 105, lBufSize = 130, pColumn = LISTITEM_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = LISTITEM_idx };
		}
    }
}
