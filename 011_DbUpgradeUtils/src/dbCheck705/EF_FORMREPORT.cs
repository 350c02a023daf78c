/*
 * Describes the EF_FORMREPORT table when constructed: seven columns, three indexes and a table
 * record linking them, all reachable through the properties and GetTableDefn. Column entries give
 * each field's byte range, indexes point back at columns by siColId, and the table record's counts
 * come from the list sizes. One index carries no key columns at all.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_FORMREPORT
    {
        public List<stHdrOO4Ocol> EF_FORMREPORT_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMREPORT_idx { get; set; }
        public stHdrOO4Otbl EF_FORMREPORT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_FORMREPORT_tab;
        }

        public EF_FORMREPORT()
        {
            // CONTENT stands apart from its neighbours: lPrec is 1, yet lMaxLen is 484 and its
            // span from 2041 to 2525 is exactly that length. The next column therefore starts at
            // 2527.
            EF_FORMREPORT_col = new List<stHdrOO4Ocol>()
	{
		new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 2, szName = "ReportName", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 3, szName = "FilePath", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 4, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 2041, lEndPos = 2525, lMaxLen = 484},
		new stHdrOO4Ocol() { siColId = 5, szName = "BeforeProcedure", siType = 1, lPrec = 1000, lBegPos = 2527, lEndPos = 3528, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 6, szName = "AfterProcedure", siType = 1, lPrec = 1000, lBegPos = 3530, lEndPos = 4531, lMaxLen = 1001},
		new stHdrOO4Ocol() { siColId = 7, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 4533, lEndPos = 4566, lMaxLen = 33}
	};

		List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
		// This key is on FormId (siColId 7), the last column. Its lKeyLen of 35 is FormId's
		// 33-byte length plus two.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMREPORT", siIdxId = 1, szName = "EF_FORMREPORT_FKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{7}});
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMREPORT", siIdxId = 2, szName = "EF_FORMREPORT_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
		// This entry is unique but has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array, so
		// code that walks its key columns finds none. It still counts toward siNumIdx, making that
		// 3.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMREPORT", siIdxId = 3, szName = "SYS_IL0000035132C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0]});
		EF_FORMREPORT_idx = i;

		// siPrimaryIdx 1 is the zero-based position of EF_FORMREPORT_PK in the list above.
		// lRecSize 4568 is FormId's lEndPos of 4566 plus two.
		EF_FORMREPORT_tab = new stHdrOO4Otbl
		{
			szTableName = "EF_FORMREPORT",
			siNumCol = ((short)(EF_FORMREPORT_col.Count)),
			lRecSize = 4568,
			lBufSize = 4578,
			pColumn = EF_FORMREPORT_col,
			siNumIdx = ((short)(EF_FORMREPORT_idx.Count)),
			siPrimaryIdx = 1,
			pIndex = EF_FORMREPORT_idx
		};
	}
    }
}
