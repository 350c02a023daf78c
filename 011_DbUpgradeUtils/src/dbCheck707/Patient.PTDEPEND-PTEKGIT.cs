/*
 * Defines five related tables as fixed in-memory schema definitions. Each class's constructor
 * builds a column list, then an index list, then a table descriptor that points at both, and
 * GetTableDefn hands that descriptor back. Nothing here opens a connection or runs a query; the
 * descriptors are plain data. The order inside each constructor matters because the descriptor
 * stores references to the two lists already built. Its counts (siNumCol, siNumIdx), record size
 * and primary index position are written as literals that must agree with those lists. Column
 * offsets, key lengths and the primary index position follow the arithmetic rules worked through
 * below, and every edit has to keep them consistent.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Data.Common;
using System.Data.SqlClient;
using System.Windows;

namespace DbUpgradeUtils.dbCheck707
{
	/// <summary>
	/// Schema for PTDEPEND: 21 columns and two indexes, with the primary key on the PolicyId and
	/// Patient pair.
	/// </summary>
	public class PTDEPEND
	{
		/// <summary>
		/// Column definitions in siColId order; index entries name their key columns by these
		/// 1-based siColId values, which here equal list position plus one.
		/// </summary>
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTDEPEND_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTDEPEND_idx { get; set; }
		/// <summary>
		/// Holds references to the column and index lists rather than its own entries, so assigning
		/// a new list to PTDEPEND_col or PTDEPEND_idx later does not change pColumn or pIndex.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTDEPEND_tab { get; set; }
		/// <summary>
		/// Returns whatever the property currently holds, which after construction is the
		/// descriptor assembled at the end of the constructor.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return (this.PTDEPEND_tab);
		}
		/// <summary>
		/// Builds the columns first, then the indexes, then the descriptor; the descriptor must
		/// come last because it captures both lists by reference.
		/// </summary>
		public PTDEPEND()
		{
			// Sizes follow the column type throughout this file: INT columns always take lMaxLen 8
			// whatever their lPrec (10, 5 or 0), STRING and LONGVARCHAR take lPrec + 1 (Number 15
			// gives 16, CardVerNo 2 gives 3), and WSTR columns carry lPrec 1 with lMaxLen 8.
			PTDEPEND_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// Each column spans lBegPos to lEndPos with lMaxLen = lEndPos - lBegPos, and
					// the next column starts two bytes after the previous lEndPos: PolicyId covers
					// 0..8, so Patient starts at 10. Inserting or widening a column means shifting
					// every later lBegPos and lEndPos and the table's lRecSize.
					siColId=1,
					szName="PolicyId",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=2,
					szName="Patient",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=3,
					szName="Number",
					siType=DBColType.COLTYPE_LONGVARCHAR,
					lPrec=15,
					lBegPos=20,
					lEndPos=36,
					lMaxLen=16
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=4,
					szName="IsCovered",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=38,
					lEndPos=46,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=5,
					szName="Relation",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=48,
					lEndPos=56,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=6,
					szName="HasPatientLimit",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=58,
					lEndPos=66,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=7,
					szName="PatientLimit",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=68,
					lEndPos=76,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=8,
					szName="PatientDeduct",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=78,
					lEndPos=86,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=9,
					szName="LimitBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=88,
					lEndPos=96,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=10,
					szName="DeductBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=98,
					lEndPos=106,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=11,
					szName="Date",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=108,
					lEndPos=116,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=12,
					szName="Time",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=118,
					lEndPos=126,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=13,
					szName="User",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=128,
					lEndPos=136,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=14,
					szName="StationId",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=138,
					lEndPos=146,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=15,
					szName="Deleted",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=148,
					lEndPos=156,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=16,
					szName="BillOrder",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=158,
					lEndPos=166,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=17,
					szName="VisitBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=168,
					lEndPos=176,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=18,
					szName="MedicaidCoPay",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=178,
					lEndPos=186,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=19,
					szName="StartDate",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=188,
					lEndPos=196,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=20,
					szName="EndDate",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=198,
					lEndPos=206,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=21,
					szName="CardVerNo",
					siType=DBColType.COLTYPE_STRING,
					lPrec=2,
					lBegPos=208,
					lEndPos=211,
					lMaxLen=3
				}
			};
			// Each index lists its key columns by siColId in siColIdxId; siFldsInKey equals that
			// array's length, and lKeyLen is 10 per key column, so one column gives 10 and two
			// give 20.
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> index_list = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Non-unique, single-column key on Patient (siColId 2).
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTDEPEND",
				siIdxId=1,
				szName="PTDEPEND_PATIENT",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{2}
			});
			// Primary and unique key over PolicyId then Patient; it is the second entry in the
			// list, which is why the descriptor's siPrimaryIdx is 1 rather than 2.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTDEPEND",
				siIdxId=2,
				szName="PTDEPEND_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{1, 2}
			});
			PTDEPEND_idx = index_list;
			// siPrimaryIdx is the zero-based position in pIndex of the entry with siPrimary=1, not
			// that entry's siIdxId. lRecSize 213 is the last column's lEndPos, 211, plus 2.
			// siNumCol 21 and siNumIdx 2 match the list lengths and must be updated by hand if
			// either list changes.
			PTDEPEND_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName="PTDEPEND",
				siNumCol=21,
				lRecSize=213,
				lBufSize=322,
				pColumn=PTDEPEND_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex=PTDEPEND_idx
			};
		}
	}
	/// <summary>
	/// Schema for PTDEPEXT: 8 columns keyed by PtDepExt alone, with a secondary non-unique key on
	/// PolicyId and Patient.
	/// </summary>
	public class PTDEPEXT
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTDEPEXT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTDEPEXT_idx { get; set; }
		/// <summary>
		/// Same reference sharing as in PTDEPEND: pColumn and pIndex point at the lists built in
		/// the constructor.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTDEPEXT_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return (this.PTDEPEXT_tab);
		}
		public PTDEPEXT()
		{
			// Comment is the widest column here: STRING with lPrec 80 gives lMaxLen 81, spanning
			// 50..131, so Deleted starts at 133 and Audit ends at 151.
			PTDEPEXT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=1,
					szName="PtDepExt",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=2,
					szName="PolicyId",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=3,
					szName="Patient",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=20,
					lEndPos=28,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=4,
					szName="Type",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=30,
					lEndPos=38,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=5,
					szName="Visits",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=40,
					lEndPos=48,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=6,
					szName="Comment",
					siType=DBColType.COLTYPE_STRING,
					lPrec=80,
					lBegPos=50,
					lEndPos=131,
					lMaxLen=81
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=7,
					szName="Deleted",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=133,
					lEndPos=141,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=8,
					szName="Audit",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=143,
					lEndPos=151,
					lMaxLen=8
				}
			};
			// Keys again count 10 per column: the two-column POLICYIDKEY has lKeyLen 20 and the
			// single-column primary has 10.
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> index_list = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// siColIdxId 2 and 3 are PolicyId and Patient in this table; the same names carry ids
			// 1 and 2 in PTDEPEND, so ids cannot be copied between tables.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTDEPEXT",
				siIdxId=1,
				szName="PTDEPEXT_POLICYIDKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{2, 3}
			});
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
				szTableName="PTDEPEXT",
				siIdxId=2,
				szName="PTDEPEXT_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1}
			});
			PTDEPEXT_idx = index_list;
			// The primary entry is second in the list, so siPrimaryIdx is 1; lRecSize 153 is
			// Audit's lEndPos 151 plus 2.
			PTDEPEXT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName="PTDEPEXT",
				siNumCol=8,
				lRecSize=153,
				lBufSize=186,
				pColumn=PTDEPEXT_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex=PTDEPEXT_idx
			};
		}
	}
	/// <summary>
	/// PTDEPHIS repeats PTDEPEND's 21 columns in the same order and widths, preceded by PtDepHis
	/// and HistoryType. Those two extra 8-byte columns plus their 2-byte gaps push every later
	/// offset by 20, so PolicyId starts at 20 here instead of 0 and lRecSize is 233 instead of 213.
	/// </summary>
	public class PTDEPHIS
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTDEPHIS_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTDEPHIS_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTDEPHIS_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return (this.PTDEPHIS_tab);
		}
		public PTDEPHIS()
		{
			// Widths here match PTDEPEND's column for column; changing a shared column in only one
			// of the two tables breaks that 20-byte correspondence.
			PTDEPHIS_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					// PtDepHis is the sole primary key column and HistoryType follows at 10..18,
					// before the columns shared with PTDEPEND begin at 20.
					siColId=1,
					szName="PtDepHis",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=2,
					szName="HistoryType",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=3,
					szName="PolicyId",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=20,
					lEndPos=28,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=4,
					szName="Patient",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=30,
					lEndPos=38,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=5,
					szName="Number",
					siType=DBColType.COLTYPE_LONGVARCHAR,
					lPrec=15,
					lBegPos=40,
					lEndPos=56,
					lMaxLen=16
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=6,
					szName="IsCovered",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=58,
					lEndPos=66,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=7,
					szName="Relation",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=68,
					lEndPos=76,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=8,
					szName="HasPatientLimit",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=78,
					lEndPos=86,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=9,
					szName="PatientLimit",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=88,
					lEndPos=96,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=10,
					szName="PatientDeduct",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=98,
					lEndPos=106,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=11,
					szName="LimitBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=108,
					lEndPos=116,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=12,
					szName="DeductBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=0,
					lBegPos=118,
					lEndPos=126,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=13,
					szName="Date",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=128,
					lEndPos=136,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=14,
					szName="Time",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=138,
					lEndPos=146,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=15,
					szName="User",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=148,
					lEndPos=156,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=16,
					szName="StationId",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=158,
					lEndPos=166,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=17,
					szName="Deleted",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=168,
					lEndPos=176,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=18,
					szName="BillOrder",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=178,
					lEndPos=186,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=19,
					szName="VisitBalance",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=188,
					lEndPos=196,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=20,
					szName="MedicaidCoPay",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=198,
					lEndPos=206,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=21,
					szName="StartDate",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=208,
					lEndPos=216,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=22,
					szName="EndDate",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=218,
					lEndPos=226,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=23,
					szName="CardVerNo",
					siType=DBColType.COLTYPE_STRING,
					lPrec=2,
					lBegPos=228,
					lEndPos=231,
					lMaxLen=3
				}
			};
			// Index rules match the other tables: 10 bytes of lKeyLen per key column and
			// siFldsInKey equal to the siColIdxId length.
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> index_list = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The primary on PtDepHis is listed first here, so the descriptor's siPrimaryIdx is 0,
			// unlike PTDEPEND and PTDEPEXT.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTDEPHIS",
				siIdxId=1,
				szName="PTDEPHIS_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1}
			});
			// Keys on siColId 3 and 4, PolicyId then Patient, the same pair and order as
			// PTDEPEND_PRIMARY, but neither primary nor unique in this table.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTDEPHIS",
				siIdxId=2,
				szName="PTDEPHIS_PTDEPENDKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{3, 4}
			});
			PTDEPHIS_idx = index_list;
			// siNumCol 23 is PTDEPEND's 21 plus the two leading columns; siPrimaryIdx 0 points at
			// the first index entry.
			PTDEPHIS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName="PTDEPHIS",
				siNumCol=23,
				lRecSize=233,
				lBufSize=354,
				pColumn=PTDEPHIS_col,
				siNumIdx=2,
				siPrimaryIdx=0,
				pIndex=PTDEPHIS_idx
			};
		}
	}
	/// <summary>
	/// Schema for PTEKG: 7 columns keyed by PtEKG, with a secondary non-unique key on Appointment
	/// and StartTime.
	/// </summary>
	public class PTEKG
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTEKG_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTEKG_idx { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTEKG_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return (this.PTEKG_tab);
		}
		public PTEKG()
		{
			// VitMon is a LONGVARCHAR with lPrec 6, so lMaxLen is 7 and it spans 60..67, giving
			// the record size of 69.
			PTEKG_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=1,
					szName="PtEKG",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=2,
					szName="Appointment",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=3,
					szName="StartTime",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=20,
					lEndPos=28,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=4,
					szName="Length",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=30,
					lEndPos=38,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=5,
					szName="Type",
					siType=DBColType.COLTYPE_INT,
					lPrec=5,
					lBegPos=40,
					lEndPos=48,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=6,
					szName="Audit",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=50,
					lEndPos=58,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=7,
					szName="VitMon",
					siType=DBColType.COLTYPE_LONGVARCHAR,
					lPrec=6,
					lBegPos=60,
					lEndPos=67,
					lMaxLen=7
				}
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> index_list = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// Mixes INT Appointment with WSTR StartTime yet still has lKeyLen 20, so key length
			// counts 10 per column regardless of column type or lMaxLen.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTEKG",
				siIdxId=1,
				szName="PTEKG_APPTSTARTTIMEKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{2, 3}
			});
			// Primary on PtEKG alone; as the second list entry it gives siPrimaryIdx 1 below.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
{
				szTableName="PTEKG",
				siIdxId=2,
				szName="PTEKG_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1}
			});
			PTEKG_idx = index_list;
			// lRecSize 69 is VitMon's lEndPos 67 plus 2; siNumCol 7 and siNumIdx 2 match the lists
			// above.
			PTEKG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName="PTEKG",
				siNumCol=7,
				lRecSize=69,
				lBufSize=102,
				pColumn=PTEKG_col,
				siNumIdx=2,
				siPrimaryIdx=1,
				pIndex=PTEKG_idx
			};
		}
	}
/// <summary>
/// Schema for PTEKGIT: four columns ending in a 484-byte binary field, keyed by PtEKGIt. Its PtEKG
/// column has the same name as PTEKG's primary key column and has its own non-unique index.
/// </summary>
public class PTEKGIT
	{
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTEKGIT_col { get; set; }
		public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTEKGIT_idx { get; set; }
		/// <summary>
		/// As in the other classes, pColumn and pIndex reference the lists built by the
		/// constructor.
		/// </summary>
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTEKGIT_tab { get; set; }
		public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
		{
			return (this.PTEKGIT_tab);
		}
		public PTEKGIT()
		{
			// EKGDATA spans 30..514 with lMaxLen 484 while its lPrec is 1, so for BINARY the width
			// does not follow lPrec the way it does for STRING and LONGVARCHAR.
			PTEKGIT_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
			{
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=1,
					szName="PtEKGIt",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=0,
					lEndPos=8,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=2,
					szName="PtEKG",
					siType=DBColType.COLTYPE_INT,
					lPrec=10,
					lBegPos=10,
					lEndPos=18,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=3,
					szName="EntryTime",
					siType=DBColType.COLTYPE_WSTR,
					lPrec=1,
					lBegPos=20,
					lEndPos=28,
					lMaxLen=8
				},
				new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol {
					siColId=4,
					szName="EKGDATA",
					siType=DBColType.COLTYPE_BINARY,
					lPrec=1,
					lBegPos=30,
					lEndPos=514,
					lMaxLen=484
				}
			};
			List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> index_list = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>();
			// The primary is listed first here, so siPrimaryIdx below is 0.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTEKGIT",
				siIdxId=1,
				szName="PTEKGIT_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1}
			});
			// Non-unique, single-column key on PtEKG (siColId 2), giving lKeyLen 10.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTEKGIT",
				siIdxId=2,
				szName="PTEKGIT_PTEKGKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{2}
			});
			// This third entry has no key columns (siFldsInKey 0, lKeyLen 0, empty siColIdxId) yet
			// is unique and counted in siNumIdx 3, so code that walks indexes must not assume
			// every entry has at least one key column.
			index_list.Add(new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
			{
				szTableName="PTEKGIT",
				siIdxId=3,
				szName="SYS_IL0000035139C00004$$",
				siPrimary=0,
				siUnique=1,
				siFldsInKey=0,
				lKeyLen=0,
				siColIdxId=new short[]{}
			});
			PTEKGIT_idx = index_list;
			// lRecSize 516 is EKGDATA's lEndPos 514 plus 2, and siNumIdx 3 includes the keyless
			// third index.
			PTEKGIT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
			{
				szTableName="PTEKGIT",
				siNumCol=4,
				lRecSize=516,
				lBufSize=534,
				pColumn=PTEKGIT_col,
				siNumIdx=3,
				siPrimaryIdx=0,
				pIndex=PTEKGIT_idx
			};
		}
	}
}
