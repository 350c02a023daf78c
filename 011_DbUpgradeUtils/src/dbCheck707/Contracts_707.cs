/*
 * Describes nine tables as in-memory schema records. Each class's constructor builds a list of
 * column records and a list of index records, then a table header that takes both lists as pColumn
 * and pIndex. GetTableDefn hands back that header. Column offsets follow one layout throughout: a
 * column runs from lBegPos to lBegPos plus lMaxLen, and the next column starts two past that end.
 * lRecSize is the last end plus two. Counts and sizes in each header are literals, so changing a
 * column or index means editing the header to match. No state is shared between classes, and every
 * instance builds its own lists.
 */
using DbUpgradeUtils.dbCheckShared;

using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck707 {
	/// <summary>
	/// Marked serializable so the runtime serializer accepts the class. Its three public properties
	/// hold all of its state.
	/// </summary>
	[Serializable()]
	public class CONSSIG {

		/// <summary>
		/// The header for the whole table. The constructor builds it last because it takes the
		/// column and index lists as pColumn and pIndex, and they must already be set.
		/// </summary>
		public stHdrOO4Otbl CONSSIG_tab { get; set; }
		public List<stHdrOO4Ocol> CONSSIG_col { get; set; }
		public List<stHdrOO4Oindex> CONSSIG_idx { get; set; }
		/// <summary>
		/// Returns whatever CONSSIG_tab holds now. The setter is public, so this can differ from
		/// the header the constructor built.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return CONSSIG_tab;
		}

		public CONSSIG() {
			// Worked layout: ConsentSig spans 0 to 8 with lMaxLen 8. Consent starts at 10 and ends
			// at 10 plus 7, which is 17. This continues up to NameRequired, which ends at 80. For
			// the siType 1 and 96 entries, lMaxLen is lPrec plus one: Signee has lPrec 30 and
			// lMaxLen 31.
			CONSSIG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="ConsentSig",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Consent",siType=96 ,lPrec=6,lBegPos=10,lEndPos=17,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=3,szName="Order",siType=2 ,lPrec=5,lBegPos=19,lEndPos=27,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="Signee",siType=1 ,lPrec=30,lBegPos=29,lEndPos=60,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=5,szName="Required",siType=2 ,lPrec=5,lBegPos=62,lEndPos=70,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=6,szName="NameRequired",siType=2 ,lPrec=5,lBegPos=72,lEndPos=80,lMaxLen=8},
				};
			// Single primary, unique index. siColIdxId lists the siColId of each key column, and
			// siFldsInKey matches the number of entries.
			CONSSIG_idx = new List<stHdrOO4Oindex>();
			CONSSIG_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONSSIG",
				siIdxId=1,
				szName="CONSSIG_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1,
				},
			});
			// siNumCol 6 and siNumIdx 1 mirror the two list counts. lRecSize 82 is the last column
			// end, 80, plus two. siPrimaryIdx is the zero-based position of the primary index
			// within pIndex, not its siIdxId, so the only index here gives 0.
			CONSSIG_tab = new stHdrOO4Otbl() {
				szTableName = "CONSSIG",
				siNumCol = 6,
				lRecSize = 82,
				lBufSize = 98,
				pColumn=CONSSIG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=CONSSIG_idx,
			};
		}
	}
	/// <summary>
	/// Same pattern as CONSSIG for a four-column table keyed on Id.
	/// </summary>
	[Serializable()]
	public class CONSULTS {

		public stHdrOO4Otbl CONSULTS_tab { get; set; }
		public List<stHdrOO4Ocol> CONSULTS_col { get; set; }
		public List<stHdrOO4Oindex> CONSULTS_idx { get; set; }
		/// <summary>
		/// Returns the current header, with the same public-setter caveat as the other classes.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn() {
			return CONSULTS_tab;
		}

		public CONSULTS() {
			// Layout check: Id spans 0–8, Desc 10–31, ReqApprove 33–41 and ShortDesc 43–47.
			// ShortDesc has lPrec 3 and lMaxLen 4, so 43 plus 4 gives 47.
			CONSULTS_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Id",siType=2 ,lPrec=5,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Desc",siType=96 ,lPrec=20,lBegPos=10,lEndPos=31,lMaxLen=21},
				new stHdrOO4Ocol() {siColId=3,szName="ReqApprove",siType=2 ,lPrec=5,lBegPos=33,lEndPos=41,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="ShortDesc",siType=96 ,lPrec=3,lBegPos=43,lEndPos=47,lMaxLen=4},
				};
			CONSULTS_idx = new List<stHdrOO4Oindex>();
			CONSULTS_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONSULTS",
				siIdxId=1,
				szName="CONSULTS_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1,
				},
			});
			// lRecSize 49 is ShortDesc's end, 47, plus two. lBufSize 58 is a literal, and nothing
			// in this code derives it from the columns.
			CONSULTS_tab = new stHdrOO4Otbl() {
				szTableName = "CONSULTS",
				siNumCol = 4,
				lRecSize = 49,
				lBufSize = 58,
				pColumn=CONSULTS_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=CONSULTS_idx,
			};
		}
	}
	[Serializable()]
	public class CONTINIT {

		public stHdrOO4Otbl CONTINIT_tab { get; set; }
		public List<stHdrOO4Ocol> CONTINIT_col { get; set; }
		public List<stHdrOO4Oindex> CONTINIT_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return CONTINIT_tab;
		}

		public CONTINIT() {
			// All four columns are siType 2 with lMaxLen 8, so each spans eight positions with a
			// gap of two: 0–8, 10–18, 20–28 and 30–38.
			CONTINIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Contract",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Page",siType=2 ,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3,szName="Order",siType=2 ,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="PtSig",siType=2 ,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
				};
			CONTINIT_idx = new List<stHdrOO4Oindex>();
			// Composite primary key over Contract and PtSig, which are siColId 1 and 4, so
			// siFldsInKey is 2. Page and Order are not in the key even though they sit between
			// those columns.
			CONTINIT_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONTINIT",
				siIdxId=1,
				szName="CONTINIT_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{1,
					4,
				},
			});
			// lRecSize 40 is PtSig's end, 38, plus two.
			CONTINIT_tab = new stHdrOO4Otbl() {
				szTableName = "CONTINIT",
				siNumCol = 4,
				lRecSize = 40,
				lBufSize = 58,
				pColumn=CONTINIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=CONTINIT_idx,
			};
		}
	}
	[Serializable()]
	public class CONTRACT {

		public stHdrOO4Otbl CONTRACT_tab { get; set; }
		public List<stHdrOO4Ocol> CONTRACT_col { get; set; }
		public List<stHdrOO4Oindex> CONTRACT_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return CONTRACT_tab;
		}

		public CONTRACT() {
			// CONTENT is by far the widest column: it spans 50 to 534 with lMaxLen 484. That
			// pushes Audit to 536 and every later offset past it, so resizing CONTENT shifts all
			// eleven columns after it.
			CONTRACT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Contract",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Type",siType=2 ,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3,szName="Date",siType=12 ,lPrec=1,lBegPos=20,lEndPos=28,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="Patient",siType=2 ,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=5,szName="PtSig",siType=2 ,lPrec=10,lBegPos=40,lEndPos=48,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=6,szName="CONTENT",siType=113 ,lPrec=1,lBegPos=50,lEndPos=534,lMaxLen=484},
				new stHdrOO4Ocol() {siColId=7,szName="Audit",siType=2 ,lPrec=10,lBegPos=536,lEndPos=544,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=8,szName="AtTab",siType=2 ,lPrec=10,lBegPos=546,lEndPos=554,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=9,szName="Consent",siType=96 ,lPrec=6,lBegPos=556,lEndPos=563,lMaxLen=7},
				new stHdrOO4Ocol() {siColId=10,szName="ExpiryDate",siType=12 ,lPrec=1,lBegPos=565,lEndPos=573,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=11,szName="Deleted",siType=2 ,lPrec=5,lBegPos=575,lEndPos=583,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=12,szName="DelAudit",siType=2 ,lPrec=10,lBegPos=585,lEndPos=593,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=13,szName="Denied",siType=2 ,lPrec=5,lBegPos=595,lEndPos=603,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=14,szName="SigStatus",siType=2 ,lPrec=5,lBegPos=605,lEndPos=613,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=15,szName="FileExt",siType=1 ,lPrec=32,lBegPos=615,lEndPos=648,lMaxLen=33},
				new stHdrOO4Ocol() {siColId=16,szName="Description",siType=1 ,lPrec=80,lBegPos=650,lEndPos=731,lMaxLen=81},
				new stHdrOO4Ocol() {siColId=17,szName="AddDateTime",siType=12 ,lPrec=1,lBegPos=733,lEndPos=741,lMaxLen=8},
				};
			// The table has three indexes, and the primary one is second in the list.
			CONTRACT_idx = new List<stHdrOO4Oindex>();
			// Non-primary, non-unique index with three key fields.
			CONTRACT_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONTRACT",
				siIdxId=1,
				szName="CONTRACT_PATTYPEDATEKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=3,
				lKeyLen=20,
				siColIdxId=new short[]{4,
					2,
					0,
				},
			});
			// The primary index is added second. This is why the header's siPrimaryIdx is 1 while
			// this entry's siIdxId is 2.
			CONTRACT_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONTRACT",
				siIdxId=2,
				szName="CONTRACT_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1,
				},
			});
			// Unique index with no key columns: siFldsInKey and lKeyLen are both 0 and siColIdxId
			// is empty, so any loop over its key columns runs zero times.
			CONTRACT_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONTRACT",
				siIdxId=3,
				szName="SYS_IL0000035064C00006$$",
				siPrimary=0,
				siUnique=1,
				siFldsInKey=0,
				lKeyLen=0,
				siColIdxId=new short[]{
				},
			});
			// siNumCol 17 and siNumIdx 3 match the lists. lRecSize 743 is AddDateTime's end, 741,
			// plus two.
			CONTRACT_tab = new stHdrOO4Otbl() {
				szTableName = "CONTRACT",
				siNumCol = 17,
				lRecSize = 743,
				lBufSize = 818,
				pColumn=CONTRACT_col,
				siNumIdx = 3,
				siPrimaryIdx = 1,
				pIndex=CONTRACT_idx,
			};
		}
	}
	[Serializable()]
	public class CONTSIG {

		public stHdrOO4Otbl CONTSIG_tab { get; set; }
		public List<stHdrOO4Ocol> CONTSIG_col { get; set; }
		public List<stHdrOO4Oindex> CONTSIG_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return CONTSIG_tab;
		}

		public CONTSIG() {
			// Name spans 43 to 104, which is lMaxLen 61 for lPrec 60. PtSig follows at 106.
			CONTSIG_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Contract",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Signee",siType=1 ,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=3,szName="Name",siType=1 ,lPrec=60,lBegPos=43,lEndPos=104,lMaxLen=61},
				new stHdrOO4Ocol() {siColId=4,szName="PtSig",siType=2 ,lPrec=10,lBegPos=106,lEndPos=114,lMaxLen=8},
				};
			CONTSIG_idx = new List<stHdrOO4Oindex>();
			// Composite primary key over Contract and PtSig, siColId 1 and 4, the same pairing
			// used by CONTINIT.
			CONTSIG_idx.Add(new stHdrOO4Oindex() {
				szTableName="CONTSIG",
				siIdxId=1,
				szName="CONTSIG_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{1,
					4,
				},
			});
			// lRecSize 116 is PtSig's end, 114, plus two.
			CONTSIG_tab = new stHdrOO4Otbl() {
				szTableName = "CONTSIG",
				siNumCol = 4,
				lRecSize = 116,
				lBufSize = 122,
				pColumn=CONTSIG_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=CONTSIG_idx,
			};
		}
	}
	[Serializable()]
	public class COUNTRY {

		public stHdrOO4Otbl COUNTRY_tab { get; set; }
		public List<stHdrOO4Ocol> COUNTRY_col { get; set; }
		public List<stHdrOO4Oindex> COUNTRY_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return COUNTRY_tab;
		}

		public COUNTRY() {
			// The key column is siType 96 with lPrec 30, so lMaxLen 31 spans 0 to 31, and
			// UseAddressCheck starts at 33.
			COUNTRY_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Country",siType=96 ,lPrec=30,lBegPos=0,lEndPos=31,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=2,szName="UseAddressCheck",siType=2 ,lPrec=5,lBegPos=33,lEndPos=41,lMaxLen=8},
				};
			COUNTRY_idx = new List<stHdrOO4Oindex>();
			// lKeyLen 33 differs from the 10 used by the other single-column primary keys in this
			// file. Each of those keys on a siType 2 column.
			COUNTRY_idx.Add(new stHdrOO4Oindex() {
				szTableName="COUNTRY",
				siIdxId=1,
				szName="COUNTRY_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=33,
				siColIdxId=new short[]{1,
				},
			});
			// lRecSize 43 is UseAddressCheck's end, 41, plus two.
			COUNTRY_tab = new stHdrOO4Otbl() {
				szTableName = "COUNTRY",
				siNumCol = 2,
				lRecSize = 43,
				lBufSize = 50,
				pColumn=COUNTRY_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=COUNTRY_idx,
			};
		}
	}
	[Serializable()]
	public class COVERAGE {

		public stHdrOO4Otbl COVERAGE_tab { get; set; }
		public List<stHdrOO4Ocol> COVERAGE_col { get; set; }
		public List<stHdrOO4Oindex> COVERAGE_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return COVERAGE_tab;
		}

		public COVERAGE() {
			// Description is siType 96 with lPrec 30 and spans 10 to 41. The remaining five
			// columns are eight wide each, ending at 81.
			COVERAGE_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="Coverage",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Description",siType=96 ,lPrec=30,lBegPos=10,lEndPos=41,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=3,szName="Audit",siType=2 ,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="Order",siType=2 ,lPrec=10,lBegPos=53,lEndPos=61,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=5,szName="Inactive",siType=2 ,lPrec=5,lBegPos=63,lEndPos=71,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=6,szName="IsRider",siType=2 ,lPrec=5,lBegPos=73,lEndPos=81,lMaxLen=8},
				};
			COVERAGE_idx = new List<stHdrOO4Oindex>();
			COVERAGE_idx.Add(new stHdrOO4Oindex() {
				szTableName="COVERAGE",
				siIdxId=1,
				szName="COVERAGE_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1,
				},
			});
			// lRecSize 83 is 81 plus two. Its single primary index sits at list position 0.
			COVERAGE_tab = new stHdrOO4Otbl() {
				szTableName = "COVERAGE",
				siNumCol = 6,
				lRecSize = 83,
				lBufSize = 106,
				pColumn=COVERAGE_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=COVERAGE_idx,
			};
		}
	}
	[Serializable()]
	public class COVERFIT {

		public stHdrOO4Otbl COVERFIT_tab { get; set; }
		public List<stHdrOO4Ocol> COVERFIT_col { get; set; }
		public List<stHdrOO4Oindex> COVERFIT_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return COVERFIT_tab;
		}

		public COVERFIT() {
			// Procedure has lPrec 7 and lMaxLen 8, spanning 10 to 18, so both columns have the
			// same width here.
			COVERFIT_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="CoverFrq",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="Procedure",siType=96 ,lPrec=7,lBegPos=10,lEndPos=18,lMaxLen=8},
				};
			COVERFIT_idx = new List<stHdrOO4Oindex>();
			// Primary key over both columns, so a row is identified by the pair of values rather
			// than by either alone.
			COVERFIT_idx.Add(new stHdrOO4Oindex() {
				szTableName="COVERFIT",
				siIdxId=1,
				szName="COVERFIT_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=2,
				lKeyLen=20,
				siColIdxId=new short[]{1,
					2,
				},
			});
			// lRecSize 20 is 18 plus two. lBufSize 22 is a literal.
			COVERFIT_tab = new stHdrOO4Otbl() {
				szTableName = "COVERFIT",
				siNumCol = 2,
				lRecSize = 20,
				lBufSize = 22,
				pColumn=COVERFIT_col,
				siNumIdx = 1,
				siPrimaryIdx = 0,
				pIndex=COVERFIT_idx,
			};
		}
	}
	[Serializable()]
	public class COVERFRQ {

		public stHdrOO4Otbl COVERFRQ_tab { get; set; }
		public List<stHdrOO4Ocol> COVERFRQ_col { get; set; }
		public List<stHdrOO4Oindex> COVERFRQ_idx { get; set; }
		public stHdrOO4Otbl GetTableDefn() {
			return COVERFRQ_tab;
		}

		public COVERFRQ() {
			// Eight columns: Description is the only siType 1 entry, spanning 40 to 71, and the
			// rest are eight wide.
			COVERFRQ_col = new List<stHdrOO4Ocol>() {
				new stHdrOO4Ocol() {siColId=1,szName="CoverFrq",siType=2 ,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=2,szName="ParentType",siType=2 ,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=3,szName="ParentId",siType=2 ,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=4,szName="Item",siType=2 ,lPrec=5,lBegPos=30,lEndPos=38,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=5,szName="Description",siType=1 ,lPrec=30,lBegPos=40,lEndPos=71,lMaxLen=31},
				new stHdrOO4Ocol() {siColId=6,szName="Frequency",siType=2 ,lPrec=10,lBegPos=73,lEndPos=81,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=7,szName="FrequencyFlag",siType=2 ,lPrec=5,lBegPos=83,lEndPos=91,lMaxLen=8},
				new stHdrOO4Ocol() {siColId=8,szName="Times",siType=2 ,lPrec=10,lBegPos=93,lEndPos=101,lMaxLen=8},
				};
			COVERFRQ_idx = new List<stHdrOO4Oindex>();
			// Non-unique index over ParentType, ParentId and Item, which are siColId 2, 3 and 4.
			// lKeyLen 30 is the literal given for three fields.
			COVERFRQ_idx.Add(new stHdrOO4Oindex() {
				szTableName="COVERFRQ",
				siIdxId=1,
				szName="COVERFRQ_PARENTKEY",
				siPrimary=0,
				siUnique=0,
				siFldsInKey=3,
				lKeyLen=30,
				siColIdxId=new short[]{2,
					3,
					4,
				},
			});
			// The primary index is listed second, after the parent index, so the header below uses
			// siPrimaryIdx 1.
			COVERFRQ_idx.Add(new stHdrOO4Oindex() {
				szTableName="COVERFRQ",
				siIdxId=2,
				szName="COVERFRQ_PRIMARY",
				siPrimary=1,
				siUnique=1,
				siFldsInKey=1,
				lKeyLen=10,
				siColIdxId=new short[]{1,
				},
			});
			// lRecSize 103 is Times' end, 101, plus two. siNumCol and siNumIdx must be kept equal
			// to the list counts by hand.
			COVERFRQ_tab = new stHdrOO4Otbl() {
				szTableName = "COVERFRQ",
				siNumCol = 8,
				lRecSize = 103,
				lBufSize = 138,
				pColumn=COVERFRQ_col,
				siNumIdx = 2,
				siPrimaryIdx = 1,
				pIndex=COVERFRQ_idx,
			};
		}
	}
}
