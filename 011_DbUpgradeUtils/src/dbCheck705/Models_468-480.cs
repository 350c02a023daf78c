/*
 * Describes the stored layouts of seven tables as fixed data. Each class's constructor builds an
 * ordered list of column descriptors, then a list of index descriptors, and finally a table
 * descriptor that holds both lists. GetTableDefn hands that table descriptor to callers. Nothing
 * is read from a database here, so every offset, length and count is a literal that has to stay
 * consistent with the others by hand. The classes repeat one pattern: byte positions run on from
 * column to column, index entries point at columns by siColId, and the table header restates the
 * counts and the total record size.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
	/// <summary>
	/// Table definition whose constructor builds the whole layout at once, so a new instance always
	/// starts from these literals. The three properties have public setters, and the table
	/// descriptor keeps its own references to the two lists.
	/// </summary>
	public class EF_CONDITION
	{
		/// <summary>
		/// Column descriptors in siColId order, 1 through 10. Index entries and the table header
		/// refer to columns by that id, not by their position in this list.
		/// </summary>
		public List<stHdrOO4Ocol> EF_CONDITION_col {get;set;}
		public List<stHdrOO4Oindex> EF_CONDITION_idx {get;set;}
		/// <summary>
		/// This object is the one that GetTableDefn returns. Its pColumn and pIndex are the same
		/// list objects as the two properties above. Adding to those lists shows through here, but
		/// assigning a new list to a property afterwards does not.
		/// </summary>
		public stHdrOO4Otbl EF_CONDITION_tab {get;set;}
		
		/// <summary>
		/// Returns the descriptor prepared in the constructor without rebuilding or checking it, so
		/// any edits made through the public setters are returned as they are.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_CONDITION_tab;
		}
		/// <summary>
		/// The lists are built before the table descriptor because the table captures their
		/// references. If the table were built first, pColumn and pIndex would be null.
		/// </summary>
		public EF_CONDITION()
		{
			EF_CONDITION_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						// Offsets chain from column to column. Id runs from 0 to 33, so lMaxLen is
						// 33 - 0 = 33. Name then starts at 33 + 2 = 35 and ends at 35 + 1001 =
						// 1036. For type 1 and type 96 columns, lMaxLen is lPrec + 1 (1000 gives
						// 1001, 32 gives 33). Type 2 columns always span 8, whether lPrec is 5 or
						// 10. For example, Operator runs from 3044 to 3052.
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "Name", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 35, 
						lEndPos = 1036, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "Description", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 1038, 
						lEndPos = 2039, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 4, 
						szName = "RefCode", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 2041, 
						lEndPos = 3042, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 5, 
						szName = "Operator", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 3044, 
						lEndPos = 3052, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 6, 
						szName = "Value1", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 3054, 
						lEndPos = 4055, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 7, 
						szName = "Value2", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 4057, 
						lEndPos = 5058, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 8, 
						szName = "SubString", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 5060, 
						lEndPos = 6061, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 9, 
						szName = "Inactive", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 6063, 
						lEndPos = 6071, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 10, 
						szName = "Audit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 6073, 
						lEndPos = 6081, 
						lMaxLen = 8
					  }
				};
			// The order in which indexes are added matters. siPrimaryIdx in the table header is
			// the zero-based position of the primary key entry in this list.
			EF_CONDITION_idx = new List<stHdrOO4Oindex>();
			// siColIdxId holds siColId values, so 10 selects Audit. Its lKeyLen of 10 equals
			// Audit's lPrec, not its lMaxLen of 8. siFldsInKey must match the array length.
			EF_CONDITION_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITION", 
				siIdxId = 1, 
				szName = "EF_CONDITION_AUDITKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 10 }
			 });
			// Primary key on Id, the only entry with siPrimary and siUnique set. lKeyLen 35 is
			// Id's lMaxLen of 33 plus 2, the same step that separates one column's start from the
			// previous column's end.
			EF_CONDITION_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITION", 
				siIdxId = 2, 
				szName = "EF_CONDITION_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// lRecSize is the last column's lEndPos plus 2: 6081 + 2 = 6083. siPrimaryIdx is 1
			// because the primary key was the second entry added. siNumCol (10) and siNumIdx (2)
			// restate the list counts and must be changed along with them.
			EF_CONDITION_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_CONDITION", 
					siNumCol = 10, 
					lRecSize = 6083, 
					lBufSize = 6106, 
					pColumn = EF_CONDITION_col, 
					siNumIdx = 2, 
					siPrimaryIdx = 1, 
					pIndex = EF_CONDITION_idx
				 };
		}
	}
	/// <summary>
	/// Same pattern with six columns. ConditionFormula takes the slot at 2041–3042, followed by the
	/// two type 2 columns.
	/// </summary>
	public class EF_CONDITIONGROUP
	{
		public List<stHdrOO4Ocol> EF_CONDITIONGROUP_col {get;set;}
		public List<stHdrOO4Oindex> EF_CONDITIONGROUP_idx {get;set;}
		public stHdrOO4Otbl EF_CONDITIONGROUP_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_CONDITIONGROUP_tab;
		}
		/// <summary>
		/// Builds the columns, then two indexes, then the header, in the order the table's
		/// references require.
		/// </summary>
		public EF_CONDITIONGROUP()
		{
			EF_CONDITIONGROUP_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "Name", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 35, 
						lEndPos = 1036, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "Description", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 1038, 
						lEndPos = 2039, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 4, 
						szName = "ConditionFormula", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 2041, 
						lEndPos = 3042, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 5, 
						szName = "Inactive", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 3044, 
						lEndPos = 3052, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 6, 
						szName = "Audit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 3054, 
						lEndPos = 3062, 
						lMaxLen = 8
					  }
				};
			// The audit index comes first and the primary key second, so the header below uses 1
			// for siPrimaryIdx.
			EF_CONDITIONGROUP_idx = new List<stHdrOO4Oindex>();
			EF_CONDITIONGROUP_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUP", 
				siIdxId = 1, 
				szName = "EF_CONDITIONGROUP_AUDITKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 6 }
			 });
			// lKeyLen 35 follows the same rule as EF_CONDITION: Id's span of 33 plus 2.
			EF_CONDITIONGROUP_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUP", 
				siIdxId = 2, 
				szName = "EF_CONDITIONGROUP_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// lRecSize is Audit's lEndPos plus 2: 3062 + 2 = 3064.
			EF_CONDITIONGROUP_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_CONDITIONGROUP", 
					siNumCol = 6, 
					lRecSize = 3064, 
					lBufSize = 3082, 
					pColumn = EF_CONDITIONGROUP_col, 
					siNumIdx = 2, 
					siPrimaryIdx = 1, 
					pIndex = EF_CONDITIONGROUP_idx
				 };
		}
	}
	/// <summary>
	/// Link table whose first three columns are all type 96 with a span of 33. They sit back to
	/// back at 0, 35 and 70, each starting 2 past the previous end.
	/// </summary>
	public class EF_CONDITIONGROUPITEM
	{
		public List<stHdrOO4Ocol> EF_CONDITIONGROUPITEM_col {get;set;}
		public List<stHdrOO4Oindex> EF_CONDITIONGROUPITEM_idx {get;set;}
		public stHdrOO4Otbl EF_CONDITIONGROUPITEM_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_CONDITIONGROUPITEM_tab;
		}
		/// <summary>
		/// Four indexes are added here, more than in the tables above, so siNumIdx and siPrimaryIdx
		/// differ from the earlier headers.
		/// </summary>
		public EF_CONDITIONGROUPITEM()
		{
			EF_CONDITIONGROUPITEM_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "ConditionGroupId", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 35, 
						lEndPos = 68, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "ConditionId", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 70, 
						lEndPos = 103, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 4, 
						szName = "ItemNumber", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 105, 
						lEndPos = 113, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 5, 
						szName = "Audit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 115, 
						lEndPos = 123, 
						lMaxLen = 8
					  }
				};
			EF_CONDITIONGROUPITEM_idx = new List<stHdrOO4Oindex>();
			// Audit is siColId 5 in this table, so the key array holds 5, not the 10 or 6 used
			// elsewhere.
			EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUPITEM", 
				siIdxId = 1, 
				szName = "EF_CONDITIONGROUPITEM_AUDITKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 5 }
			 });
			// Non-unique key on ConditionGroupId (siColId 2). lKeyLen 35 matches the primary key
			// because both columns have the same type and span.
			EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUPITEM", 
				siIdxId = 2, 
				szName = "EF_CONDITIONGROUPITEM_CGKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 2 }
			 });
			// Non-unique key on ConditionId (siColId 3), sized like the other type 96 keys.
			EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUPITEM", 
				siIdxId = 3, 
				szName = "EF_CONDITIONGROUPITEM_CKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 3 }
			 });
			// The primary key is added last here, so its zero-based position, and the header's
			// siPrimaryIdx, is 3.
			EF_CONDITIONGROUPITEM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_CONDITIONGROUPITEM", 
				siIdxId = 4, 
				szName = "EF_CONDITIONGROUPITEM_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// lRecSize is 123 + 2 = 125. siNumIdx 4 matches the four Add calls above.
			EF_CONDITIONGROUPITEM_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_CONDITIONGROUPITEM", 
					siNumCol = 5, 
					lRecSize = 125, 
					lBufSize = 138, 
					pColumn = EF_CONDITIONGROUPITEM_col, 
					siNumIdx = 4, 
					siPrimaryIdx = 3, 
					pIndex = EF_CONDITIONGROUPITEM_idx
				 };
		}
	}
	/// <summary>
	/// Table with a type 96 FormId column at 35–68, which the FORMKEY index below points to. Both
	/// value columns are type 1 with a span of 1001.
	/// </summary>
	public class EF_FILTER
	{
		public List<stHdrOO4Ocol> EF_FILTER_col {get;set;}
		public List<stHdrOO4Oindex> EF_FILTER_idx {get;set;}
		public stHdrOO4Otbl EF_FILTER_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_FILTER_tab;
		}
		public EF_FILTER()
		{
			EF_FILTER_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "FormId", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 35, 
						lEndPos = 68, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "FilterType", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 70, 
						lEndPos = 78, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 4, 
						szName = "FilterValue1", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 80, 
						lEndPos = 1081, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 5, 
						szName = "FilterValue2", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 1083, 
						lEndPos = 2084, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 6, 
						szName = "Audit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 2086, 
						lEndPos = 2094, 
						lMaxLen = 8
					  }
				};
			// Three indexes are added here: audit first, then FormId, then the primary key.
			EF_FILTER_idx = new List<stHdrOO4Oindex>();
			EF_FILTER_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FILTER", 
				siIdxId = 1, 
				szName = "EF_FILTER_AUDITKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 6 }
			 });
			// siColIdxId 2 selects FormId. lKeyLen is 35, as for every key on a column with a span
			// of 33 in this file.
			EF_FILTER_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FILTER", 
				siIdxId = 2, 
				szName = "EF_FILTER_FORMKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 2 }
			 });
			EF_FILTER_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FILTER", 
				siIdxId = 3, 
				szName = "EF_FILTER_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// lRecSize is 2094 + 2 = 2096. siPrimaryIdx is 2 because the primary key is the third
			// entry.
			EF_FILTER_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_FILTER", 
					siNumCol = 6, 
					lRecSize = 2096, 
					lBufSize = 2114, 
					pColumn = EF_FILTER_col, 
					siNumIdx = 3, 
					siPrimaryIdx = 2, 
					pIndex = EF_FILTER_idx
				 };
		}
	}
	/// <summary>
	/// Widest column set in the file, 15 columns. Two more type 96 columns, OrigFormId and
	/// Category, sit among type 2 columns, and the offsets still chain by +2.
	/// </summary>
	public class EF_FORM
	{
		public List<stHdrOO4Ocol> EF_FORM_col {get;set;}
		public List<stHdrOO4Oindex> EF_FORM_idx {get;set;}
		public stHdrOO4Otbl EF_FORM_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_FORM_tab;
		}
		/// <summary>
		/// Builds 15 columns and four indexes. Two of the indexes sit on type 2 columns with lPrec
		/// 10 and two on type 96 columns.
		/// </summary>
		public EF_FORM()
		{
			EF_FORM_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "RefCode", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 35, 
						lEndPos = 1036, 
						lMaxLen = 1001
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "InstanceScheme", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1038, 
						lEndPos = 1046, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 4, 
						szName = "SubjectType", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1048, 
						lEndPos = 1056, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 5, 
						szName = "AtTab", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 1058, 
						lEndPos = 1066, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 6, 
						szName = "OrigFormId", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 1068, 
						lEndPos = 1101, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 7, 
						szName = "Inactive", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1103, 
						lEndPos = 1111, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 8, 
						szName = "Deleted", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1113, 
						lEndPos = 1121, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 9, 
						szName = "Audit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 1123, 
						lEndPos = 1131, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 10, 
						szName = "AvailableForPatients", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1133, 
						lEndPos = 1141, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 11, 
						szName = "Version", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1143, 
						lEndPos = 1151, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 12, 
						szName = "PublishAudit", 
						siType = 2, 
						lPrec = 10, 
						lBegPos = 1153, 
						lEndPos = 1161, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 13, 
						szName = "Type", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1163, 
						lEndPos = 1171, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 14, 
						szName = "Category", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 1173, 
						lEndPos = 1206, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 15, 
						szName = "Retired", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 1208, 
						lEndPos = 1216, 
						lMaxLen = 8
					  }
				};
			// The primary key is the third of four entries, and the header's siPrimaryIdx of 2
			// depends on that position.
			EF_FORM_idx = new List<stHdrOO4Oindex>();
			EF_FORM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORM", 
				siIdxId = 1, 
				szName = "EF_FORM_AUDITKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 9 }
			 });
			// siColIdxId 14 selects Category, a type 96 column, which is why lKeyLen is 35 rather
			// than 10.
			EF_FORM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORM", 
				siIdxId = 2, 
				szName = "EF_FORM_FCKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 14 }
			 });
			EF_FORM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORM", 
				siIdxId = 3, 
				szName = "EF_FORM_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// Key on PublishAudit (siColId 12). Like the audit key, its lKeyLen of 10 equals the
			// column's lPrec of 10.
			EF_FORM_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORM", 
				siIdxId = 4, 
				szName = "EF_FORM_PUBKEY", 
				siPrimary = 0, 
				siUnique = 0, 
				siFldsInKey = 1, 
				lKeyLen = 10, 
				siColIdxId = new short[] { 12 }
			 });
			// lRecSize is Retired's lEndPos plus 2: 1216 + 2 = 1218. siNumCol 15 and siNumIdx 4
			// must follow any change to the lists above.
			EF_FORM_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_FORM", 
					siNumCol = 15, 
					lRecSize = 1218, 
					lBufSize = 1282, 
					pColumn = EF_FORM_col, 
					siNumIdx = 4, 
					siPrimaryIdx = 2, 
					pIndex = EF_FORM_idx
				 };
		}
	}
	/// <summary>
	/// Small table with only an Id column and two type 2 columns. Its only index is the primary
	/// key.
	/// </summary>
	public class EF_FORMCATEGORY
	{
		public List<stHdrOO4Ocol> EF_FORMCATEGORY_col {get;set;}
		public List<stHdrOO4Oindex> EF_FORMCATEGORY_idx {get;set;}
		public stHdrOO4Otbl EF_FORMCATEGORY_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_FORMCATEGORY_tab;
		}
		public EF_FORMCATEGORY()
		{
			EF_FORMCATEGORY_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "Type", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 35, 
						lEndPos = 43, 
						lMaxLen = 8
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "Index", 
						siType = 2, 
						lPrec = 5, 
						lBegPos = 45, 
						lEndPos = 53, 
						lMaxLen = 8
					  }
				};
			// Because the primary key is the only entry, its zero-based position is 0.
			EF_FORMCATEGORY_idx = new List<stHdrOO4Oindex>();
			EF_FORMCATEGORY_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORMCATEGORY", 
				siIdxId = 1, 
				szName = "EF_FORMCATEGORY_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 1, 
				lKeyLen = 35, 
				siColIdxId = new short[] { 1 }
			 });
			// lRecSize is 53 + 2 = 55. siPrimaryIdx is 0 because the primary key is the first and
			// only index.
			EF_FORMCATEGORY_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_FORMCATEGORY", 
					siNumCol = 3, 
					lRecSize = 55, 
					lBufSize = 66, 
					pColumn = EF_FORMCATEGORY_col, 
					siNumIdx = 1, 
					siPrimaryIdx = 0, 
					pIndex = EF_FORMCATEGORY_idx
				 };
		}
	}
	/// <summary>
	/// Keyed jointly on Id and LanguageCode. LanguageCode is type 1 with lPrec 32, which gives the
	/// same span of 33 as the type 96 Id.
	/// </summary>
	public class EF_FORMCATEGORY_T
	{
		public List<stHdrOO4Ocol> EF_FORMCATEGORY_T_col {get;set;}
		public List<stHdrOO4Oindex> EF_FORMCATEGORY_T_idx {get;set;}
		public stHdrOO4Otbl EF_FORMCATEGORY_T_tab {get;set;}
		
		public stHdrOO4Otbl GetTableDefn()
		{
			return EF_FORMCATEGORY_T_tab;
		}
		/// <summary>
		/// Builds three columns and a single two-column primary key.
		/// </summary>
		public EF_FORMCATEGORY_T()
		{
			EF_FORMCATEGORY_T_col = new List<stHdrOO4Ocol>
				{
					new stHdrOO4Ocol { 
						siColId = 1, 
						szName = "Id", 
						siType = 96, 
						lPrec = 32, 
						lBegPos = 0, 
						lEndPos = 33, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 2, 
						szName = "LanguageCode", 
						siType = 1, 
						lPrec = 32, 
						lBegPos = 35, 
						lEndPos = 68, 
						lMaxLen = 33
					  }
					, new stHdrOO4Ocol { 
						siColId = 3, 
						szName = "Text", 
						siType = 1, 
						lPrec = 1000, 
						lBegPos = 70, 
						lEndPos = 1071, 
						lMaxLen = 1001
					  }
				};
			EF_FORMCATEGORY_T_idx = new List<stHdrOO4Oindex>();
			// Composite key: siFldsInKey 2 equals the length of siColIdxId, and the ids are listed
			// in key order, Id and then LanguageCode. lKeyLen 70 is 35 + 35, each part being a
			// span of 33 plus 2.
			EF_FORMCATEGORY_T_idx.Add(new stHdrOO4Oindex { 
				szTableName = "EF_FORMCATEGORY_T", 
				siIdxId = 1, 
				szName = "EF_FORMCATEGORY_T_PK", 
				siPrimary = 1, 
				siUnique = 1, 
				siFldsInKey = 2, 
				lKeyLen = 70, 
				siColIdxId = new short[] { 1, 2 }
			 });
			// lRecSize is Text's lEndPos plus 2: 1071 + 2 = 1073. siPrimaryIdx is 0 for the single
			// index.
			EF_FORMCATEGORY_T_tab = new stHdrOO4Otbl
				{
					szTableName = "EF_FORMCATEGORY_T", 
					siNumCol = 3, 
					lRecSize = 1073, 
					lBufSize = 1078, 
					pColumn = EF_FORMCATEGORY_T_col, 
					siNumIdx = 1, 
					siPrimaryIdx = 0, 
					pIndex = EF_FORMCATEGORY_T_idx
				 };
		}
	}
}
