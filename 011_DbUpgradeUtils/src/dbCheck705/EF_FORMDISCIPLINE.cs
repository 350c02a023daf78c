/*
 * Builds, in the constructor, a fixed description of the EF_FORMDISCIPLINE table: four columns
 * with byte positions and lengths, three indexes that refer to columns by siColId, and a table
 * record that points at both lists. The column and index lists are filled first because the table
 * record reads its counts from them. GetTableDefn hands that record to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_FORMDISCIPLINE
    {
        public List<stHdrOO4Ocol> EF_FORMDISCIPLINE_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMDISCIPLINE_idx { get; set; }
        public stHdrOO4Otbl EF_FORMDISCIPLINE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_FORMDISCIPLINE_tab;
        }

        public EF_FORMDISCIPLINE()
        {
            // Each column starts two bytes past the previous column's lEndPos. Id ends at 33, so
            // FormId begins at 35, and Audit ends at 87, which plus two gives lRecSize 89.
            EF_FORMDISCIPLINE_col = new List<stHdrOO4Ocol>()
	{
		new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 3, szName = "Discipline", siType = 96, lPrec = 6, lBegPos = 70, lEndPos = 77, lMaxLen = 7},
		new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 79, lEndPos = 87, lMaxLen = 8}
	};

		List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
		// lKeyLen is the key column's lMaxLen plus two. Audit's 8 gives 10 here, and the 33-byte
		// FormId and Id columns below give 35.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMDISCIPLINE", siIdxId = 1, szName = "EF_FORMDISCIPLINE_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4}});
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMDISCIPLINE", siIdxId = 2, szName = "EF_FORMDISCIPLINE_FORMKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
		// siColIdxId {1} names the Id column. This entry sits at list position 2 counting from
		// zero, which is the value siPrimaryIdx below must match.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMDISCIPLINE", siIdxId = 3, szName = "EF_FORMDISCIPLINE_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
		EF_FORMDISCIPLINE_idx = i;

		EF_FORMDISCIPLINE_tab = new stHdrOO4Otbl
		{
			szTableName = "EF_FORMDISCIPLINE",
			siNumCol = ((short)(EF_FORMDISCIPLINE_col.Count)),
			lRecSize = 89,
			lBufSize = 98,
			pColumn = EF_FORMDISCIPLINE_col,
			siNumIdx = ((short)(EF_FORMDISCIPLINE_idx.Count)),
			siPrimaryIdx = 2,
			pIndex = EF_FORMDISCIPLINE_idx
		};
	}
}
}
