/*
 * Builds the EF_FORMWORKFLOW table layout in the constructor: four columns, four indexes and a
 * table record that references both lists. Columns get fixed byte ranges, and each index names its
 * key column by siColId. The record's counts are taken from the list sizes, so the lists are
 * filled first. GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_FORMWORKFLOW
    {
        public List<stHdrOO4Ocol> EF_FORMWORKFLOW_col { get; set; }
        public List<stHdrOO4Oindex> EF_FORMWORKFLOW_idx { get; set; }
        public stHdrOO4Otbl EF_FORMWORKFLOW_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_FORMWORKFLOW_tab;
        }

        public EF_FORMWORKFLOW()
        {
            // Id, FormId and WorkflowId each take 33 bytes and Audit takes 8, with a two-byte step
            // between them. So Audit ends at 113 and the record size is 115.
            EF_FORMWORKFLOW_col = new List<stHdrOO4Ocol>()
	{
		new stHdrOO4Ocol() { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 2, szName = "FormId", siType = 96, lPrec = 32, lBegPos = 35, lEndPos = 68, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 3, szName = "WorkflowId", siType = 96, lPrec = 32, lBegPos = 70, lEndPos = 103, lMaxLen = 33},
		new stHdrOO4Ocol() { siColId = 4, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 105, lEndPos = 113, lMaxLen = 8}
	};

		List<stHdrOO4Oindex> i = new List<stHdrOO4Oindex>();
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMWORKFLOW", siIdxId = 1, szName = "EF_FORMWORKFLOW_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{4}});
		// Keys FormId (siColId 2). WFKEY further down keys WorkflowId (siColId 3).
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMWORKFLOW", siIdxId = 2, szName = "EF_FORMWORKFLOW_FKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{2}});
		// The PK is added after the audit and form keys, so siPrimaryIdx is 2, one less than its
		// siIdxId. The entry added after it does not shift that position.
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMWORKFLOW", siIdxId = 3, szName = "EF_FORMWORKFLOW_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{1}});
		i.Add(new stHdrOO4Oindex()
		{
			szTableName = "EF_FORMWORKFLOW", siIdxId = 4, szName = "EF_FORMWORKFLOW_WFKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[]{3}});
		EF_FORMWORKFLOW_idx = i;

		// lRecSize 115 follows the two-past-last-end rule. siNumIdx comes out as 4 from the list
		// Count, cast to short like siNumCol.
		EF_FORMWORKFLOW_tab = new stHdrOO4Otbl
		{
			szTableName = "EF_FORMWORKFLOW",
			siNumCol = ((short)(EF_FORMWORKFLOW_col.Count)),
			lRecSize = 115,
			lBufSize = 122,
			pColumn = EF_FORMWORKFLOW_col,
			siNumIdx = ((short)(EF_FORMWORKFLOW_idx.Count)),
			siPrimaryIdx = 2,
			pIndex = EF_FORMWORKFLOW_idx
		};
	}
    }
}
