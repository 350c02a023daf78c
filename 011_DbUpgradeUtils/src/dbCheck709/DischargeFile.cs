/*
 * Describes the layout of eight tables as fixed data. Each class builds, in its constructor, a
 * list of column descriptors, a list of index descriptors and a table descriptor that ties the two
 * together, and GetTableDefn hands back that table descriptor. Nothing is read or computed at run
 * time: every offset, length and count is a literal, so the values must be kept consistent with
 * each other by hand. Within a record each column starts two bytes after the previous one ends,
 * and lRecSize is the last lEndPos plus two. The classes share no state, and construction is the
 * only step needed before GetTableDefn.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

using System.Windows.Forms;

using System.Data.Odbc;


namespace DbUpgradeUtils.dbCheck709
{
	/// <summary>
	/// Four-column table with a single-column primary key; the seven classes below follow the same
	/// shape with different literals.
	/// </summary>
	public class DICHARGE {

		/// <summary>
		/// Column descriptors, with siColId numbered from 1 in list order; index entries refer to
		/// columns by these ids.
		/// </summary>
		public List<stHdrOO4Ocol> DICHARGE_col { get; set; }
		/// <summary>
		/// Index descriptors; their list order fixes what siPrimaryIdx in the table descriptor
		/// points at.
		/// </summary>
		public List<stHdrOO4Oindex> DICHARGE_idx { get; set; }
		/// <summary>
		/// Table descriptor assembled last in the constructor from the two lists above.
		/// </summary>
		public stHdrOO4Otbl DICHARGE_tab { get; set; }

		/// <summary>
		/// Returns whatever DICHARGE_tab holds, so a caller that has reassigned the public property
		/// gets that value instead of the constructor's.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return DICHARGE_tab;
		}

		public DICHARGE() {
			// Layout example: DICharge spans 0 to 7, so Type begins at 9. In every entry lMaxLen
			// equals lEndPos minus lBegPos, e.g. Description 50 - 19 = 31. Type 96 and type 1
			// columns have lMaxLen one above lPrec, while type 2 columns always take 8 whatever
			// their lPrec.
			DICHARGE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DICharge", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8},
				new stHdrOO4Ocol{siColId=3, szName="Description", siType=96, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31},
				new stHdrOO4Ocol{siColId=4, szName="AffectReceipts", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8}
			};

			DICHARGE_idx = new List<stHdrOO4Oindex>();
			// lKeyLen is the sum of each key column's lMaxLen plus two: DICharge's 7 gives 9.
			// siColIdxId holds siColId values, not zero-based list positions.
			DICHARGE_idx.Add(new stHdrOO4Oindex{szTableName="DICHARGE",siIdxId=1, szName="DICHARGE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new Int16[]{ 1} });


			// lRecSize 62 is the last lEndPos, 60, plus two. siNumCol and siNumIdx repeat the list
			// counts, and siPrimaryIdx 0 is the zero-based position of the primary entry in
			// pIndex. lBufSize is a separate literal whose gap over lRecSize differs from table to
			// table.
			DICHARGE_tab = new stHdrOO4Otbl{ szTableName="DICHARGE", siNumCol=4, lRecSize=62, lBufSize=74,
				pColumn=DICHARGE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DICHARGE_idx };
		}

	}

	/// <summary>
	/// Six-column table whose primary key spans two columns.
	/// </summary>
	public class DISCGRIT {

		public List<stHdrOO4Ocol> DISCGRIT_col { get; set; }
		public List<stHdrOO4Oindex> DISCGRIT_idx { get; set; }
		public stHdrOO4Otbl DISCGRIT_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISCGRIT_tab;
		}

		public DISCGRIT() {
			// Item has lPrec 10 but, as a type 2 column, still occupies 8 bytes, from 9 to 17.
			DISCGRIT_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DiscGrp", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="Item", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8},
				new stHdrOO4Ocol{siColId=3, szName="Description", siType=1, lPrec=30, lBegPos=19, lEndPos=50, lMaxLen=31},
				new stHdrOO4Ocol{siColId=4, szName="FromProcedure", siType=96, lPrec=7, lBegPos=52, lEndPos=60, lMaxLen=8},
				new stHdrOO4Ocol{siColId=5, szName="ToProcedure", siType=96, lPrec=7, lBegPos=62, lEndPos=70, lMaxLen=8},
				new stHdrOO4Ocol{siColId=6, szName="Percent", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8}
			};

			DISCGRIT_idx = new List<stHdrOO4Oindex>();
			// Two-part key over DiscGrp and Item: (7 + 2) + (8 + 2) = 19.
			DISCGRIT_idx.Add(new stHdrOO4Oindex{szTableName="DISCGRIT",siIdxId=1, szName="DISCGRIT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=19, siColIdxId=new Int16[]{ 1, 2 } });


			// lRecSize 82 is Percent's lEndPos, 80, plus two.
			DISCGRIT_tab = new stHdrOO4Otbl{ szTableName="DISCGRIT", siNumCol=6, lRecSize=82, lBufSize=98,
				pColumn=DISCGRIT_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DISCGRIT_idx };
		}

	}

	/// <summary>
	/// Five-column table keyed on its first column.
	/// </summary>
	public class DISCGRP {

		public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
		public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
		public stHdrOO4Otbl DISCGRP_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISCGRP_tab;
		}

		public DISCGRP() {
			// Description is a type 1 column with lPrec 50, so lMaxLen is 51 and it spans 9 to 60.
			DISCGRP_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DiscGrp", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=50, lBegPos=9, lEndPos=60, lMaxLen=51},
				new stHdrOO4Ocol{siColId=3, szName="RoundOff", siType=2, lPrec=5, lBegPos=62, lEndPos=70, lMaxLen=8},
				new stHdrOO4Ocol{siColId=4, szName="Inactive", siType=2, lPrec=5, lBegPos=72, lEndPos=80, lMaxLen=8},
				new stHdrOO4Ocol{siColId=5, szName="Suspend", siType=2, lPrec=5, lBegPos=82, lEndPos=90, lMaxLen=8}
			};

			DISCGRP_idx = new List<stHdrOO4Oindex>();
			DISCGRP_idx.Add(new stHdrOO4Oindex{szTableName="DISCGRP",siIdxId=1, szName="DISCGRP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new Int16[]{ 1} });


			// lRecSize 92 is Suspend's lEndPos, 90, plus two.
			DISCGRP_tab = new stHdrOO4Otbl{ szTableName="DISCGRP", siNumCol=5, lRecSize=92, lBufSize=114,
				pColumn=DISCGRP_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DISCGRP_idx };
		}

	}

	/// <summary>
	/// Seven-column table with two indexes, where the primary key is not the first index entry.
	/// </summary>
	public class DISCIPL {

		public List<stHdrOO4Ocol> DISCIPL_col { get; set; }
		public List<stHdrOO4Oindex> DISCIPL_idx { get; set; }
		public stHdrOO4Otbl DISCIPL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISCIPL_tab;
		}

		public DISCIPL() {
			DISCIPL_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="Discipline", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new stHdrOO4Ocol{siColId=3, szName="Import", siType=96, lPrec=10, lBegPos=42, lEndPos=53, lMaxLen=11},
				new stHdrOO4Ocol{siColId=4, szName="Class", siType=96, lPrec=15, lBegPos=55, lEndPos=71, lMaxLen=16},
				new stHdrOO4Ocol{siColId=5, szName="Color", siType=2, lPrec=10, lBegPos=73, lEndPos=81, lMaxLen=8},
				new stHdrOO4Ocol{siColId=6, szName="SwipeCode", siType=96, lPrec=6, lBegPos=83, lEndPos=90, lMaxLen=7},
				new stHdrOO4Ocol{siColId=7, szName="GradingType", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8}
			};

			DISCIPL_idx = new List<stHdrOO4Oindex>();
			// Non-unique secondary index over Class then GradingType, columns 4 and 7 in that key
			// order: (16 + 2) + (8 + 2) = 28.
			DISCIPL_idx.Add(new stHdrOO4Oindex{szTableName="DISCIPL",siIdxId=1, szName="DISCIPL_CLASSGRADING", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=28, siColIdxId=new Int16[]{ 4, 7  } });

			// The primary index is the second entry, so its siIdxId is 2.
			DISCIPL_idx.Add(new stHdrOO4Oindex{szTableName="DISCIPL",siIdxId=2, szName="DISCIPL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new Int16[]{ 1} });


			// siPrimaryIdx 1 selects the second list entry, DISCIPL_PRIMARY. Entries appear in
			// name order, so inserting an entry ahead of it would also require updating
			// siPrimaryIdx.
			DISCIPL_tab = new stHdrOO4Otbl{ szTableName="DISCIPL", siNumCol=7, lRecSize=102, lBufSize=122,
				pColumn=DISCIPL_col, siNumIdx=2, siPrimaryIdx=1, pIndex=DISCIPL_idx };
		}

	}

	/// <summary>
	/// Six-column table keyed on DispCode.
	/// </summary>
	public class DISPCODE {

		public List<stHdrOO4Ocol> DISPCODE_col { get; set; }
		public List<stHdrOO4Oindex> DISPCODE_idx { get; set; }
		public stHdrOO4Otbl DISPCODE_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISPCODE_tab;
		}

		public DISPCODE() {
			// BarCode ends at 93, so Inactive begins at 95, and the record is one byte longer than
			// a layout ending on an even offset.
			DISPCODE_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DispCode", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31},
				new stHdrOO4Ocol{siColId=3, szName="Type", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8},
				new stHdrOO4Ocol{siColId=4, szName="HasBarCode", siType=2, lPrec=5, lBegPos=52, lEndPos=60, lMaxLen=8},
				new stHdrOO4Ocol{siColId=5, szName="BarCode", siType=1, lPrec=30, lBegPos=62, lEndPos=93, lMaxLen=31},
				new stHdrOO4Ocol{siColId=6, szName="Inactive", siType=2, lPrec=5, lBegPos=95, lEndPos=103, lMaxLen=8}
			};

			DISPCODE_idx = new List<stHdrOO4Oindex>();
			DISPCODE_idx.Add(new stHdrOO4Oindex{szTableName="DISPCODE",siIdxId=1, szName="DISPCODE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId=new Int16[]{ 1} });


			// lRecSize 105 is Inactive's lEndPos, 103, plus two.
			DISPCODE_tab = new stHdrOO4Otbl{ szTableName="DISPCODE", siNumCol=6, lRecSize=105, lBufSize=122,
				pColumn=DISPCODE_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DISPCODE_idx };
		}

	}

	/// <summary>
	/// Two-column table whose primary key covers both columns.
	/// </summary>
	public class DISPDISC {

		public List<stHdrOO4Ocol> DISPDISC_col { get; set; }
		public List<stHdrOO4Oindex> DISPDISC_idx { get; set; }
		public stHdrOO4Otbl DISPDISC_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISPDISC_tab;
		}

		public DISPDISC() {
			DISPDISC_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="Module", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol{siColId=2, szName="Discipline", siType=96, lPrec=15, lBegPos=10, lEndPos=26, lMaxLen=16}
			};

			DISPDISC_idx = new List<stHdrOO4Oindex>();
			// Key over Module then Discipline: (8 + 2) + (16 + 2) = 28, the same as lRecSize here.
			DISPDISC_idx.Add(new stHdrOO4Oindex{szTableName="DISPDISC",siIdxId=1, szName="DISPDISC_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=28, siColIdxId=new Int16[]{ 1, 2 } });


			DISPDISC_tab = new stHdrOO4Otbl{ szTableName="DISPDISC", siNumCol=2, lRecSize=28, lBufSize=30,
				pColumn=DISPDISC_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DISPDISC_idx };
		}

	}

	/// <summary>
	/// Eighteen-column table with five indexes, four of them non-unique.
	/// </summary>
	public class DISPHIS {

		public List<stHdrOO4Ocol> DISPHIS_col { get; set; }
		public List<stHdrOO4Oindex> DISPHIS_idx { get; set; }
		public stHdrOO4Otbl DISPHIS_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISPHIS_tab;
		}

		public DISPHIS() {
			// DateOut and DateIn are type 12 with lPrec 1 but still occupy 8 bytes each.
			DISPHIS_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DispHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
				new stHdrOO4Ocol{siColId=2, szName="Provider", siType=96, lPrec=10, lBegPos=10, lEndPos=21, lMaxLen=11},
				new stHdrOO4Ocol{siColId=3, szName="DispCode", siType=96, lPrec=6, lBegPos=23, lEndPos=30, lMaxLen=7},
				new stHdrOO4Ocol{siColId=4, szName="Type", siType=2, lPrec=5, lBegPos=32, lEndPos=40, lMaxLen=8},
				new stHdrOO4Ocol{siColId=5, szName="Kit", siType=96, lPrec=30, lBegPos=42, lEndPos=73, lMaxLen=31},
				new stHdrOO4Ocol{siColId=6, szName="Sundry", siType=96, lPrec=6, lBegPos=75, lEndPos=82, lMaxLen=7},
				new stHdrOO4Ocol{siColId=7, szName="IsIn", siType=2, lPrec=5, lBegPos=84, lEndPos=92, lMaxLen=8},
				new stHdrOO4Ocol{siColId=8, szName="DateOut", siType=12, lPrec=1, lBegPos=94, lEndPos=102, lMaxLen=8},
				new stHdrOO4Ocol{siColId=9, szName="TimeOut", siType=2, lPrec=10, lBegPos=104, lEndPos=112, lMaxLen=8},
				new stHdrOO4Ocol{siColId=10, szName="DateIn", siType=12, lPrec=1, lBegPos=114, lEndPos=122, lMaxLen=8},
				new stHdrOO4Ocol{siColId=11, szName="TimeIn", siType=2, lPrec=10, lBegPos=124, lEndPos=132, lMaxLen=8},
				new stHdrOO4Ocol{siColId=12, szName="ChargeStatus", siType=2, lPrec=5, lBegPos=134, lEndPos=142, lMaxLen=8},
				new stHdrOO4Ocol{siColId=13, szName="Appointment", siType=2, lPrec=10, lBegPos=144, lEndPos=152, lMaxLen=8},
				new stHdrOO4Ocol{siColId=14, szName="AuditOut", siType=2, lPrec=10, lBegPos=154, lEndPos=162, lMaxLen=8},
				new stHdrOO4Ocol{siColId=15, szName="AuditIn", siType=2, lPrec=10, lBegPos=164, lEndPos=172, lMaxLen=8},
				new stHdrOO4Ocol{siColId=16, szName="DispCodeIn", siType=96, lPrec=6, lBegPos=174, lEndPos=181, lMaxLen=7},
				new stHdrOO4Ocol{siColId=17, szName="OuterBarCode", siType=96, lPrec=30, lBegPos=183, lEndPos=214, lMaxLen=31},
				new stHdrOO4Ocol{siColId=18, szName="Override", siType=2, lPrec=5, lBegPos=216, lEndPos=224, lMaxLen=8}
			};

			DISPHIS_idx = new List<stHdrOO4Oindex>();
			// APPOINTMENT keys on column 13 alone: 8 + 2 = 10.
			DISPHIS_idx.Add(new stHdrOO4Oindex{szTableName="DISPHIS",siIdxId=1, szName="DISPHIS_APPOINTMENT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{ 13} });

			// KIT keys on column 5, Kit: 31 + 2 = 33; OUTERBARCODE below uses column 17 with the
			// same width.
			DISPHIS_idx.Add(new stHdrOO4Oindex{szTableName="DISPHIS",siIdxId=2, szName="DISPHIS_KIT", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=33, siColIdxId=new Int16[]{ 5} });

			DISPHIS_idx.Add(new stHdrOO4Oindex{szTableName="DISPHIS",siIdxId=3, szName="DISPHIS_OUTERBARCODE", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=33, siColIdxId=new Int16[]{ 17} });

			// The primary entry sits fourth in name order, which is why siPrimaryIdx below is 3.
			DISPHIS_idx.Add(new stHdrOO4Oindex{szTableName="DISPHIS",siIdxId=4, szName="DISPHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new Int16[]{ 1} });

			// PROVIDER keys on columns 2 and 6, Provider then Sundry: (11 + 2) + (7 + 2) = 22.
			DISPHIS_idx.Add(new stHdrOO4Oindex{szTableName="DISPHIS",siIdxId=5, szName="DISPHIS_PROVIDER", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=22, siColIdxId=new Int16[]{ 2, 6  } });


			// siPrimaryIdx 3 is the zero-based position of DISPHIS_PRIMARY, whose siIdxId is 4.
			// lRecSize 226 is OuterBarCode's neighbour Override ending at 224, plus two.
			DISPHIS_tab = new stHdrOO4Otbl{ szTableName="DISPHIS", siNumCol=18, lRecSize=226, lBufSize=306,
				pColumn=DISPHIS_col, siNumIdx=5, siPrimaryIdx=3, pIndex=DISPHIS_idx };
		}

	}

	/// <summary>
	/// Three-column table keyed on DispCode and KitType together.
	/// </summary>
	public class DISPLEVL {

		public List<stHdrOO4Ocol> DISPLEVL_col { get; set; }
		public List<stHdrOO4Oindex> DISPLEVL_idx { get; set; }
		public stHdrOO4Otbl DISPLEVL_tab { get; set; }

		public stHdrOO4Otbl GetTableDefn() {
			return DISPLEVL_tab;
		}

		public DISPLEVL() {
			DISPLEVL_col = new List<stHdrOO4Ocol>()
			{
				new stHdrOO4Ocol{siColId=1, szName="DispCode", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
				new stHdrOO4Ocol{siColId=2, szName="KitType", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7},
				new stHdrOO4Ocol{siColId=3, szName="MinLevel", siType=2, lPrec=5, lBegPos=18, lEndPos=26, lMaxLen=8}
			};

			DISPLEVL_idx = new List<stHdrOO4Oindex>();
			// Key over DispCode then KitType: (7 + 2) + (7 + 2) = 18.
			DISPLEVL_idx.Add(new stHdrOO4Oindex{szTableName="DISPLEVL",siIdxId=1, szName="DISPLEVL_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId=new Int16[]{ 1, 2 } });


			// lRecSize 28 is MinLevel's lEndPos, 26, plus two.
			DISPLEVL_tab = new stHdrOO4Otbl{ szTableName="DISPLEVL", siNumCol=3, lRecSize=28, lBufSize=34,
				pColumn=DISPLEVL_col, siNumIdx=1, siPrimaryIdx=0, pIndex=DISPLEVL_idx };
		}

	}


}
