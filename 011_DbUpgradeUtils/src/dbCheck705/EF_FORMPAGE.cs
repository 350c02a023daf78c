/*
 * Builds, when constructed, the layout of the EF_FORMPAGE table: seven columns with byte offsets
 * and maximum lengths, four single-column indexes, and a table record that holds the same two
 * lists. The column and index lists must exist before the table record is built, since its
 * siNumCol and siNumIdx are read from their Count. Callers get the record from GetTableDefn or the
 * lists from the three properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_FORMPAGE
    {
        public List<stHdrOO4Ocol> EF_FORMPAGE_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMPAGE_idx { get; set; }
        public stHdrOO4Otbl EF_FORMPAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_FORMPAGE_tab;
        }

        public EF_FORMPAGE()
        {
            // Offsets run in column order with a two-byte step. Index spans 105 to 113, so Audit
            // starts at 115, and OrigId ends at 193, giving lRecSize 195. Inserting a column means
            // shifting every later lBegPos and lEndPos.
            EF_FORMPAGE_col = new List<stHdrOO4Ocol>()
	{
		new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 3, szName = "PageId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 4, szName = "Index", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8},
		new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 115, lEndPos = 123, lMaxLen = 8},
		new stHdrOO4Ocol() { siColId = 6, szName = "PrevId", siType = 96, lPrec = 32, lBegPos = 125, lEndPos = 158, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 7, szName = "OrigId", siType = 96, lPrec = 32, lBegPos = 160, lEndPos = 193, lMaxLen = 33}
	};

		List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
		// siColIdxId holds 1-based siColId values, so {5} keys on Audit, not on the column named
		// Index.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMPAGE", siIdxId = 1, szName = "EF_FORMPAGE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5}});
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMPAGE", siIdxId = 2, szName = "EF_FORMPAGE_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMPAGE", siIdxId = 3, szName = "EF_FORMPAGE_PAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3}});
		// The primary key is fourth in the list, which is why siPrimaryIdx is 3. Reordering these
		// Add calls means changing that value to match.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMPAGE", siIdxId = 4, szName = "EF_FORMPAGE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
		EF_FORMPAGE_idx = i;

		// pColumn and pIndex refer to the same List objects as the properties. Items added to
		// those lists later also show through this record, but the counts here stay as computed
		// now.
		EF_FORMPAGE_tab = new stHdrOO4Otbl
		{
			szTableName = "EF_FORMPAGE",
			siNumCol = ((short)(EF_FORMPAGE_col.Count)),
			lRecSize = 195,
			lBufSize = 210,
			pColumn = EF_FORMPAGE_col,
			siNumIdx = ((short)(EF_FORMPAGE_idx.Count)),
			siPrimaryIdx = 3,
			pIndex = EF_FORMPAGE_idx
		};
	}
    }
}
