/*
 * Builds fixed schema descriptions for six tables, one class per table, each holding a column
 * list, an index list and a table record that refers to both lists. Each constructor fills the
 * column list first, then the index list, then the table record, because the record takes the two
 * lists when it is created and would get null if built earlier. GetTableDefn hands back that
 * record. Column offsets, record size, key lengths and counts are hand-kept numbers that must stay
 * consistent with each other, as traced below.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
	//------------------------------------------------------------------
	public class NOTES2
	{
		/// <summary>
		/// Column descriptors in siColId order; index entries name columns by these 1-based siColId
		/// values, not by list position.
		/// </summary>
		public List<dbCheckShared.stHdrOO4Ocol> NOTES2_col
		{
    		get;
			set;
		}

		/// <summary>
		/// Index descriptors; siPrimaryIdx in the table record is a 0-based position in this list,
		/// so reordering entries means updating siPrimaryIdx too.
		/// </summary>
		public List<dbCheckShared.stHdrOO4Oindex> NOTES2_idx
		{
			get;
			set;
		}

		/// <summary>
		/// Built last in the constructor from the two lists above; because the setters are public,
		/// assigning a new NOTES2_col or NOTES2_idx later does not change the lists this record
		/// already refers to.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl NOTES2_tab
		{	get;
			set;
		}

		/// <summary>
		/// Returns the record assembled by the constructor, or whatever was last assigned to
		/// NOTES2_tab.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return NOTES2_tab;
		}

		public NOTES2()
		{
			// Each column's lBegPos is the previous lEndPos plus 2, and lMaxLen equals lEndPos
			// minus lBegPos: Auto spans 0 to 8 (8 bytes), PId starts at 10, and Text spans 50 to
			// 4051 for 4001 bytes, which pushes User to 4053. Changing any lMaxLen means shifting
			// every later offset and lRecSize.
			NOTES2_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "PId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ModifiedDateTime", siType = 12, lPrec = 1, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "TxId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Site", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Text", siType = 1, lPrec = 4000, lBegPos = 50, lEndPos = 4051, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "User", siType = 2, lPrec = 10, lBegPos = 4053, lEndPos = 4061, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4063, lEndPos = 4071, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Phase", siType = 96, lPrec = 2, lBegPos = 4073, lEndPos = 4076, lMaxLen = 3 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Seq", siType = 2, lPrec = 5, lBegPos = 4078, lEndPos = 4086, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Custom1", siType = 96, lPrec = 6, lBegPos = 4088, lEndPos = 4095, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Custom2", siType = 96, lPrec = 6, lBegPos = 4097, lEndPos = 4104, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "AppUser", siType = 2, lPrec = 10, lBegPos = 4106, lEndPos = 4114, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "AppDate", siType = 12, lPrec = 1, lBegPos = 4116, lEndPos = 4124, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "Code", siType = 96, lPrec = 7, lBegPos = 4126, lEndPos = 4134, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 16, szName = "Type", siType = 2, lPrec = 5, lBegPos = 4136, lEndPos = 4144, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 17, szName = "OtherId", siType = 2, lPrec = 10, lBegPos = 4146, lEndPos = 4154, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 18, szName = "Module", siType = 2, lPrec = 5, lBegPos = 4156, lEndPos = 4164, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 19, szName = "SectionNo", siType = 2, lPrec = 10, lBegPos = 4166, lEndPos = 4174, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 20, szName = "Date", siType = 12, lPrec = 1, lBegPos = 4176, lEndPos = 4184, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 21, szName = "DeletionDate", siType = 12, lPrec = 1, lBegPos = 4186, lEndPos = 4194, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 22, szName = "OrigId", siType = 2, lPrec = 10, lBegPos = 4196, lEndPos = 4204, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 23, szName = "AddDateTime", siType = 12, lPrec = 1, lBegPos = 4206, lEndPos = 4214, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 24, szName = "IsTemplate", siType = 2, lPrec = 5, lBegPos = 4216, lEndPos = 4224, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 25, szName = "RTFTEXT", siType = 112, lPrec = 1, lBegPos = 4226, lEndPos = 4710, lMaxLen = 484 }
			};

            // lKeyLen is the sum of each key column's lMaxLen plus 2, so a two-column key over
            // 8-byte columns gives 10 + 10 = 20 and a three-column key gives 30. siFldsInKey must
            // equal the length of siColIdxId.
            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Key order is AppUser (13) then User (7), the reverse of their order in the column
            // list; siColIdxId holds siColId values in key order.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 1, szName = "NOTES2_APPUSERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 13, 7 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 2, szName = "NOTES2_ORIGID", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 22 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 3, szName = "NOTES2_OTHERID", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 16, 17, 19 } });
            // Pairs PId (2) with the Date column (20), not ModifiedDateTime (3).
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 4, szName = "NOTES2_PId", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 20 } });
            // This entry sits at list position 4, the value siPrimaryIdx holds below; its siIdxId
            // is 5 because siIdxId counts from 1.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 5, szName = "NOTES2_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 6, szName = "NOTES2_Site", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 5, 3 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 7, szName = "NOTES2_TxId", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 4 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 8, szName = "NOTES2_USER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 7, 14 } });
            // An entry with no key columns: siFldsInKey and lKeyLen are 0 and siColIdxId is empty,
            // so code that walks key columns finds none here, while siNumIdx still counts it.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2", siIdxId = 9, szName = "SYS_IL0000035098C00025$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            NOTES2_idx = index_tmp;

			// lRecSize is the last column's lEndPos plus 2 (RTFTEXT ends at 4710, giving 4712);
			// siNumCol and siNumIdx repeat the list counts (25 and 9) and must be changed together
			// with the lists.
			NOTES2_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "NOTES2",
				siNumCol = 25,
				lRecSize = 4712,
				lBufSize = 4830,
				pColumn = NOTES2_col,
				siNumIdx = 9,
				siPrimaryIdx = 4,
				pIndex = NOTES2_idx
			};
		}
	}

	//------------------------------------------------------------------
	public class NOTES2CD
	{
		public List<dbCheckShared.stHdrOO4Ocol> NOTES2CD_col
		{
    		get;
			set;
		}

		public List<dbCheckShared.stHdrOO4Oindex> NOTES2CD_idx
		{	
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl NOTES2CD_tab
		{
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return NOTES2CD_tab;
		}

		public NOTES2CD()
		{
			// Three 8-byte columns laid out at 0 to 8, 10 to 18 and 20 to 28, so lRecSize below is
			// 28 + 2 = 30.
			NOTES2CD_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Auto", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Code", siType = 96, lPrec = 7, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Item", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
			};

            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Composite primary key over Auto (1) and Item (3), skipping Code; lKeyLen 20 is 10
            // for each 8-byte key column.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NOTES2CD", siIdxId = 1, szName = "NOTES2CD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 1, 3 } });
            NOTES2CD_idx = index_tmp;

			// siPrimaryIdx 0 points at the only index entry.
			NOTES2CD_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "NOTES2CD",
				siNumCol = 3,
				lRecSize = 30,
				lBufSize = 34,
				pColumn = NOTES2CD_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = NOTES2CD_idx
			};
		}
	}

	//------------------------------------------------------------------
	public class NPATTACH
	{
		public List<dbCheckShared.stHdrOO4Ocol> NPATTACH_col
		{
    		get;
			set;
		}

		public List<dbCheckShared.stHdrOO4Oindex> NPATTACH_idx
		{	
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl NPATTACH_tab
		{
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return NPATTACH_tab;
		}

		public NPATTACH()
		{
			// Description spans 30 to 111 for 81 bytes and CONTENT 113 to 597 for 484; FileExt,
			// with lMaxLen 4, ends at 603 so Deleted starts at 605.
			NPATTACH_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "NPAttach", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Id", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 80, lBegPos = 30, lEndPos = 111, lMaxLen = 81 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "CONTENT", siType = 113, lPrec = 1, lBegPos = 113, lEndPos = 597, lMaxLen = 484 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "FileExt", siType = 96, lPrec = 3, lBegPos = 599, lEndPos = 603, lMaxLen = 4 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 605, lEndPos = 613, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "CreateAudit", siType = 2, lPrec = 10, lBegPos = 615, lEndPos = 623, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "DeleteAudit", siType = 2, lPrec = 10, lBegPos = 625, lEndPos = 633, lMaxLen = 8 }
			};

            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // The primary entry is first in this list, matching siPrimaryIdx 0 below.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 1, szName = "NPATTACH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 2, szName = "NPATTACH_Type_Id", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 3 } });
            // Same empty-key form as the last NOTES2 entry: unique, but with zero key fields and
            // lKeyLen 0.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "NPATTACH", siIdxId = 3, szName = "SYS_IL0000035151C00005$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });
            NPATTACH_idx = index_tmp;

			// lRecSize 635 is DeleteAudit's lEndPos 633 plus 2; siNumCol 9 and siNumIdx 3 match
			// the list counts.
			NPATTACH_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "NPATTACH",
				siNumCol = 9,
				lRecSize = 635,
				lBufSize = 666,
				pColumn = NPATTACH_col,
				siNumIdx = 3,
				siPrimaryIdx = 0,
				pIndex = NPATTACH_idx
			};
		}
	}

	//------------------------------------------------------------------
	public class OBJLIST
	{
		public List<dbCheckShared.stHdrOO4Ocol> OBJLIST_col
		{
    		get;
			set;
		}

		public List<dbCheckShared.stHdrOO4Oindex> OBJLIST_idx
		{	
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl OBJLIST_tab
		{
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return OBJLIST_tab;
		}

		public OBJLIST()
		{
			// Description spans 30 to 4031 (4001 bytes), then Status with lMaxLen 7 ends at 4040,
			// one byte shorter than the 8-byte numeric columns, so Deleted starts at 4042.
			OBJLIST_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ObjList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 30, lEndPos = 4031, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4033, lEndPos = 4040, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4042, lEndPos = 4050, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 }
			};

            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on the Patient column (siColId 2); lKeyLen 10 is its lMaxLen 8 plus
            // 2.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "OBJLIST", siIdxId = 1, szName = "OBJLIST_PATIENTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is the second entry, so siPrimaryIdx below is 1 rather than 0.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "OBJLIST", siIdxId = 2, szName = "OBJLIST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            OBJLIST_idx = index_tmp;

			// lRecSize 4062 is Audit's lEndPos 4060 plus 2.
			OBJLIST_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "OBJLIST",
				siNumCol = 7,
				lRecSize = 4062,
				lBufSize = 4090,
				pColumn = OBJLIST_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = OBJLIST_idx
			};
		}
	}

	//------------------------------------------------------------------
	public class OBJLISTH
	{
		public List<dbCheckShared.stHdrOO4Ocol> OBJLISTH_col
		{
    		get;
			set;
		}

		public List<dbCheckShared.stHdrOO4Oindex> OBJLISTH_idx
		{	
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl OBJLISTH_tab
		{
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return OBJLISTH_tab;
		}

		public OBJLISTH()
		{
			// Same columns as OBJLIST with an extra leading ObjListH column, which shifts every
			// later offset by 10: Patient starts at 20 instead of 10, Description at 40 instead of
			// 30, and lRecSize becomes 4072 instead of 4062.
			OBJLISTH_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ObjListH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ObjList", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Complaint", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 40, lEndPos = 4041, lMaxLen = 4001 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Status", siType = 96, lPrec = 6, lBegPos = 4043, lEndPos = 4050, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4052, lEndPos = 4060, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4062, lEndPos = 4070, lMaxLen = 8 }
			};

            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // Non-unique index on the ObjList column (siColId 2), not on this table's own first
            // column.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 1, szName = "OBJLISTH_OBJLISTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "OBJLISTH", siIdxId = 2, szName = "OBJLISTH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            OBJLISTH_idx = index_tmp;

			// siPrimaryIdx is 1 again because OBJLISTH_PRIMARY is the second entry in the index
			// list.
			OBJLISTH_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "OBJLISTH",
				siNumCol = 8,
				lRecSize = 4072,
				lBufSize = 4106,
				pColumn = OBJLISTH_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex = OBJLISTH_idx
			};
		}
	}

	//------------------------------------------------------------------
	public class OBJSTS
	{
		public List<dbCheckShared.stHdrOO4Ocol> OBJSTS_col
		{
    		get;
			set;
		}

		public List<dbCheckShared.stHdrOO4Oindex> OBJSTS_idx
		{	
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl OBJSTS_tab
		{
			get;
			set;
		}

		public dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return OBJSTS_tab;
		}

		public OBJSTS()
		{
			// Code comes first with lMaxLen 7, so it spans 0 to 7 and Description starts at 9;
			// Description then spans 9 to 40 for 31 bytes and Show starts at 42.
			OBJSTS_col = new List<dbCheckShared.stHdrOO4Ocol>
			{
				new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Resolved", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Default", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
			};

            List<dbCheckShared.stHdrOO4Oindex> index_tmp = new List<dbCheckShared.stHdrOO4Oindex>();
            // lKeyLen 9 is Code's lMaxLen 7 plus 2, unlike the 10 used for the 8-byte key columns
            // in the other tables.
            index_tmp.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "OBJSTS", siIdxId = 1, szName = "OBJSTS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });
            OBJSTS_idx = index_tmp;

			// lRecSize 82 is Default's lEndPos 80 plus 2; siPrimaryIdx 0 refers to the single
			// index entry above.
			OBJSTS_tab = new dbCheckShared.stHdrOO4Otbl
			{
				szTableName = "OBJSTS",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 106,
				pColumn = OBJSTS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex = OBJSTS_idx
			};
		}
	}
}
