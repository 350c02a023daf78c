/*
 * Constructs the EF_FORM_T table description: seven columns, three indexes and a table record that
 * shares both lists. Its primary key is the only one here built from two columns. The column
 * offsets, index key lengths and record size are linked by simple arithmetic, so editing one
 * column's length affects values in all three places. GetTableDefn returns the assembled record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_FORM_T
    {
        public List<stHdrOO4Ocol> EF_FORM_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORM_T_idx { get; set; }
        public stHdrOO4Otbl EF_FORM_T_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_FORM_T_tab;
        }

        public EF_FORM_T()
        {
            // LanguageCode holds 256 bytes from 35 to 291, so Name starts at 293. INSTRUCTIONS has
            // lPrec 1 but a 484-byte span, from 2299 to 2783.
            EF_FORM_T_col = new List<stHdrOO4Ocol>()
	{
		new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256},
		new stHdrOO4Ocol() { siColId = 3, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 1296, lEndPos = 2297, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 5, szName = "INSTRUCTIONS", siType = 112, lPrec = 1, lBegPos = 2299, lEndPos = 2783, lMaxLen = 484},
		new stHdrOO4Ocol() { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 2785, lEndPos = 2793, lMaxLen = 8},
		new stHdrOO4Ocol() { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 2795, lEndPos = 2803, lMaxLen = 8}
	};

		List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
		// Audit is siColId 7 here, and its lKeyLen of 10 is its 8 bytes plus two.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORM_T", siIdxId = 1, szName = "EF_FORM_T_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{7}});
		// Composite key on Id and then LanguageCode. lKeyLen 293 is (33 + 2) + (256 + 2), so
		// changing either column's length means recomputing this sum.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORM_T", siIdxId = 2, szName = "EF_FORM_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[]{1,2}});
		// This entry has no key columns and a zero key length, yet it is marked unique and is
		// counted in siNumIdx.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORM_T", siIdxId = 3, szName = "SYS_IL0000035205C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0]});
		EF_FORM_T_idx = i;

		// siPrimaryIdx 1 matches EF_FORM_T_PK at the second list position. lRecSize 2805 is
		// Audit's lEndPos of 2803 plus two.
		EF_FORM_T_tab = new stHdrOO4Otbl
		{
			szTableName = "EF_FORM_T",
			siNumCol = ((short)(EF_FORM_T_col.Count)),
			lRecSize = 2805,
			lBufSize = 2826,
			pColumn = EF_FORM_T_col,
			siNumIdx = ((short)(EF_FORM_T_idx.Count)),
			siPrimaryIdx = 1,
			pIndex = EF_FORM_T_idx
		};
	}
    }
}
