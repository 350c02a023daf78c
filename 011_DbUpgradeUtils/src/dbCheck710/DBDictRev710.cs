/*
 * Describes five fixed-layout tables as plain data: each class holds a column list, an index list
 * and a table descriptor that points at both lists. Field initializers fill the two lists, the
 * constructor then wraps them in the descriptor, and GetTableDefn returns the descriptor to
 * callers. In every column list, each column begins two bytes after the previous one ends, so
 * lBegPos is the prior lEndPos plus 2, and lRecSize is the last lEndPos plus 2. Index key lengths
 * use the same slot widths. siPrimaryIdx is the zero-based position of the primary index in the
 * index list.
 */
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck710
{
	// -----------------------------------------------------------------
	public class EOBCLMIT // DEFINE TABLE
	{
		// -----------------------------------------------------------------
		public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; } = new List<stHdrOO4Ocol> {
	new stHdrOO4Ocol { siColId=1,szName="EOBClmIt",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=0, lEndPos=(0+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2,szName="EOBClaim",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(10+0), lEndPos=(10+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3,szName="TrxType",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(20+0), lEndPos=(20+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4,szName="OrigRecNo",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(30+0), lEndPos=(30+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=5,szName="EOBType",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(40+0), lEndPos=(40+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=6,szName="ProcessType",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(50+0), lEndPos=(50+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=7,szName="ErrCode",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(60+0), lEndPos=(60+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=8,szName="ErrDesc",
		siType=(short)siTyper.CHAR, lPrec=255, lBegPos=(70+0), lEndPos=(70+ 256), lMaxLen=255+1 },
	new stHdrOO4Ocol { siColId=9,szName="ServiceIdQual",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(328+0), lEndPos=(328+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=10,szName="ServiceId",
		siType=(short)siTyper.CHAR, lPrec=48, lBegPos=(333+0), lEndPos=(333+ 49), lMaxLen=48+1 },
	new stHdrOO4Ocol { siColId=11,szName="ProcMod",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(384+0), lEndPos=(384+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=12,szName="ProcMod2",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(389+0), lEndPos=(389+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=13,szName="ProcMod3",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(394+0), lEndPos=(394+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=14,szName="ProcMod4",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(399+0), lEndPos=(399+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=15,szName="LineItmChrgAmt",
		siType=(short)siTyper.INTEGER, lPrec=0, lBegPos=(404+0), lEndPos=(404+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=16,szName="LineItmPmtAmt",
		siType=(short)siTyper.INTEGER, lPrec=0, lBegPos=(414+0), lEndPos=(414+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=17,szName="NUBCRevCode",
		siType=(short)siTyper.CHAR, lPrec=48, lBegPos=(424+0), lEndPos=(424+ 49), lMaxLen=48+1 },
	new stHdrOO4Ocol { siColId=18,szName="UnitsSvcPaidCnt",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(475+0), lEndPos=(475+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=19,szName="ServiceIdQual2",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(485+0), lEndPos=(485+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=20,szName="ServiceId2",
		siType=(short)siTyper.CHAR, lPrec=48, lBegPos=(490+0), lEndPos=(490+ 49), lMaxLen=48+1 },
	new stHdrOO4Ocol { siColId=21,szName="Proc2Mod",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(541+0), lEndPos=(541+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=22,szName="Proc2Mod2",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(546+0), lEndPos=(546+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=23,szName="Proc2Mod3",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(551+0), lEndPos=(551+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=24,szName="Proc2Mod4",
		siType=(short)siTyper.CHAR, lPrec=2, lBegPos=(556+0), lEndPos=(556+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=25,szName="ProcDesc",
		siType=(short)siTyper.CHAR, lPrec=80, lBegPos=(561+0), lEndPos=(561+ 81), lMaxLen=80+1 },
	new stHdrOO4Ocol { siColId=26,szName="OrigUnitsSvcCnt",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(644+0), lEndPos=(644+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=27,szName="DateStart",
		siType=(short)siTyper.DATE, lPrec=1, lBegPos=(654+0), lEndPos=(654+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=28,szName="DateEnd",
		siType=(short)siTyper.DATE, lPrec=1, lBegPos=(664+0), lEndPos=(664+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=29,szName="LocationNum",
		siType=(short)siTyper.CHAR, lPrec=50, lBegPos=(674+0), lEndPos=(674+ 51), lMaxLen=50+1 },
	new stHdrOO4Ocol { siColId=30,szName="LineItemCtrl",
		siType=(short)siTyper.CHAR, lPrec=50, lBegPos=(727+0), lEndPos=(727+ 51), lMaxLen=50+1 },
	new stHdrOO4Ocol { siColId=31,szName="PolicyFormId",
		siType=(short)siTyper.CHAR, lPrec=50, lBegPos=(780+0), lEndPos=(780+ 51), lMaxLen=50+1 }
			}; // cols

		// -----------------------------------------------------------------
		public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; } = new List<stHdrOO4Oindex> {
	new stHdrOO4Oindex { szTableName="EOBCLMIT",siIdxId=1,
	 szName="EOBCLMIT_EOBCLAIM",siPrimary=0,siUnique=0,siFldsInKey=2,
 	lKeyLen=(20),siColIdxId = new short[] {2,7}
},
	new stHdrOO4Oindex { szTableName="EOBCLMIT",siIdxId=2,
	 szName="EOBCLMIT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
 	lKeyLen=(10),siColIdxId = new short[] {1}
}
			}; // Idx

		// -----------------------------------------------------------------
		public stHdrOO4Otbl EOBCLMIT_tab { get; set; }

		// -----------------------------------------------------------------
		public EOBCLMIT()
		{
			// Field initializers run before this body, so EOBCLMIT_col and EOBCLMIT_idx already
			// hold their entries when the descriptor captures them. lRecSize is PolicyFormId's end
			// (780+51=831) plus the 2-byte gap, which gives 833. lBufSize adds a table-specific
			// leading term (112 here) to that same 831+2, plus 1. siNumCol=31 and siNumIdx=2 match
			// the list counts and must be kept in step if a column or index is added.
			// siPrimaryIdx=1 is the list position of EOBCLMIT_PRIMARY, not its siIdxId of 2.
			EOBCLMIT_tab = new stHdrOO4Otbl { szTableName="EOBCLMIT",siNumCol=31,
			lRecSize=(0+831+2),lBufSize=(112+831+2+1),pColumn=EOBCLMIT_col,siNumIdx=2,siPrimaryIdx=1,pIndex=EOBCLMIT_idx };
		} // EOBCLMIT

		// -----------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns whatever EOBCLMIT_tab holds at the moment of the call. Because the property
			// has a public setter, that is the constructor's descriptor only until something
			// assigns a new one. The secondary index it carries keys columns 2 and 7 (EOBClaim,
			// ErrCode) with lKeyLen 20, which is two 10-byte integer slots.
			return EOBCLMIT_tab;
		} // GetTableDefn
	} //class EOBCLMIT

	// -----------------------------------------------------------------
	public class EOBFILE // DEFINE TABLE
	{
		// -----------------------------------------------------------------
		public List<stHdrOO4Ocol> EOBFILE_col { get; set; } = new List<stHdrOO4Ocol> {
	new stHdrOO4Ocol { siColId=1,szName="EOBFile",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=0, lEndPos=(0+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2,szName="EOBDate",
		siType=(short)siTyper.DATE, lPrec=1, lBegPos=(10+0), lEndPos=(10+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3,szName="FileName",
		siType=(short)siTyper.CHAR, lPrec=255, lBegPos=(20+0), lEndPos=(20+ 256), lMaxLen=255+1 },
	new stHdrOO4Ocol { siColId=4,szName="CONTENT",
		siType=(short)siTyper.VARCHAR, lPrec=1, lBegPos=(278+0), lEndPos=(278+ 484), lMaxLen=483+1 },
	new stHdrOO4Ocol { siColId=5,szName="Audit",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(764+0), lEndPos=(764+ 8), lMaxLen=8 }
			}; // cols

		// -----------------------------------------------------------------
		public List<stHdrOO4Oindex> EOBFILE_idx { get; set; } = new List<stHdrOO4Oindex> {
	new stHdrOO4Oindex { szTableName="EOBFILE",siIdxId=1,
	 szName="EOBFILE_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
 	lKeyLen=(10),siColIdxId = new short[] {1}
}
			}; // Idx

		// -----------------------------------------------------------------
		public stHdrOO4Otbl EOBFILE_tab { get; set; }

		// -----------------------------------------------------------------
		public EOBFILE()
		{
			// lRecSize is Audit's end (764+8=772) plus 2, giving 774, and lBufSize uses 11 as its
			// leading term. CONTENT is VARCHAR with lPrec 1, yet its slot runs from 278 to 762.
			// That width matches lMaxLen (483+1), not lPrec, so its layout has to be changed
			// through lMaxLen and lEndPos together, and Audit's lBegPos must move with it. The
			// only index is the primary one, so siPrimaryIdx is 0.
			EOBFILE_tab = new stHdrOO4Otbl { szTableName="EOBFILE",siNumCol=5,
			lRecSize=(0+772+2),lBufSize=(11+772+2+1),pColumn=EOBFILE_col,siNumIdx=1,siPrimaryIdx=0,pIndex=EOBFILE_idx };
		} // EOBFILE

		// -----------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the current EOBFILE_tab, the one-index descriptor built in the constructor
			// unless it has since been replaced through the setter.
			return EOBFILE_tab;
		} // GetTableDefn
	} //class EOBFILE

	// -----------------------------------------------------------------
	public class EOBOPT // DEFINE TABLE
	{
		// -----------------------------------------------------------------
		public List<stHdrOO4Ocol> EOBOPT_col { get; set; } = new List<stHdrOO4Ocol> {
	new stHdrOO4Ocol { siColId=1,szName="PayeeIdCode",
		siType=(short)siTyper.BINARY, lPrec=15, lBegPos=0, lEndPos=(0+ 16), lMaxLen=15+1 },
	new stHdrOO4Ocol { siColId=2,szName="EDIPmtCode",
		siType=(short)siTyper.BINARY, lPrec=6, lBegPos=(18+0), lEndPos=(18+ 7), lMaxLen=6+1 },
	new stHdrOO4Ocol { siColId=3,szName="EDIEFTCode",
		siType=(short)siTyper.BINARY, lPrec=6, lBegPos=(27+0), lEndPos=(27+ 7), lMaxLen=6+1 },
	new stHdrOO4Ocol { siColId=4,szName="EDIUnderPayMode",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(36+0), lEndPos=(36+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=5,szName="EDIOverPayMode",
		siType=(short)siTyper.INTEGER, lPrec=5, lBegPos=(46+0), lEndPos=(46+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=6,szName="DefaultDBAdjust",
		siType=(short)siTyper.BINARY, lPrec=6, lBegPos=(56+0), lEndPos=(56+ 7), lMaxLen=6+1 },
	new stHdrOO4Ocol { siColId=7,szName="DefaultCRAdjust",
		siType=(short)siTyper.BINARY, lPrec=6, lBegPos=(65+0), lEndPos=(65+ 7), lMaxLen=6+1 }
			}; // cols

		// -----------------------------------------------------------------
		public List<stHdrOO4Oindex> EOBOPT_idx { get; set; } = new List<stHdrOO4Oindex> {
	new stHdrOO4Oindex { szTableName="EOBOPT",siIdxId=1,
	 szName="EOBOPT_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
 	lKeyLen=(18),siColIdxId = new short[] {1}
}
			}; // Idx

		// -----------------------------------------------------------------
		public stHdrOO4Otbl EOBOPT_tab { get; set; }

		// -----------------------------------------------------------------
		public EOBOPT()
		{
			// The primary key is PayeeIdCode, a BINARY column whose slot spans 0 to 16. Its
			// lKeyLen of 18 is that 16 plus the 2-byte gap, just as the 10-byte keys elsewhere are
			// an 8-byte integer plus the gap. lRecSize is DefaultCRAdjust's end (65+7=72) plus 2,
			// giving 74, and lBufSize uses 23 as its leading term.
			EOBOPT_tab = new stHdrOO4Otbl { szTableName="EOBOPT",siNumCol=7,
			lRecSize=(0+72+2),lBufSize=(23+72+2+1),pColumn=EOBOPT_col,siNumIdx=1,siPrimaryIdx=0,pIndex=EOBOPT_idx };
		} // EOBOPT

		// -----------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the current EOBOPT_tab. Callers get a key that is binary rather than an
			// integer counter, unlike the other tables in this namespace.
			return EOBOPT_tab;
		} // GetTableDefn
	} //class EOBOPT

	// -----------------------------------------------------------------
	public class EOBQTY // DEFINE TABLE
	{
		// -----------------------------------------------------------------
		public List<stHdrOO4Ocol> EOBQTY_col { get; set; } = new List<stHdrOO4Ocol> {
	new stHdrOO4Ocol { siColId=1,szName="EOBQty",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=0, lEndPos=(0+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2,szName="EOBClaim",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(10+0), lEndPos=(10+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3,szName="EOBClmIt",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(20+0), lEndPos=(20+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=4,szName="Qualifier",
		siType=(short)siTyper.BINARY, lPrec=2, lBegPos=(30+0), lEndPos=(30+ 3), lMaxLen=2+1 },
	new stHdrOO4Ocol { siColId=5,szName="Quantity",
		siType=(short)siTyper.INTEGER, lPrec=0, lBegPos=(35+0), lEndPos=(35+ 8), lMaxLen=8 }
			}; // cols

		// -----------------------------------------------------------------
		public List<stHdrOO4Oindex> EOBQTY_idx { get; set; } = new List<stHdrOO4Oindex> {
	new stHdrOO4Oindex { szTableName="EOBQTY",siIdxId=1,
	 szName="EOBQTY_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
 	lKeyLen=(10),siColIdxId = new short[] {1}
}
			}; // Idx

		// -----------------------------------------------------------------
		public stHdrOO4Otbl EOBQTY_tab { get; set; }

		// -----------------------------------------------------------------
		public EOBQTY()
		{
			// Qualifier's 3-byte BINARY slot (30 to 33) pushes Quantity to 35, so the last end is
			// 35+8=43 and lRecSize is 45. lBufSize uses 20 as its leading term. EOBClaim and
			// EOBClmIt are stored as plain integer columns here. Only column 1 is indexed, so
			// siNumIdx is 1 and siPrimaryIdx is 0.
			EOBQTY_tab = new stHdrOO4Otbl { szTableName="EOBQTY",siNumCol=5,
			lRecSize=(0+43+2),lBufSize=(20+43+2+1),pColumn=EOBQTY_col,siNumIdx=1,siPrimaryIdx=0,pIndex=EOBQTY_idx };
		} // EOBQTY

		// -----------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the current EOBQTY_tab. Its pColumn refers to the five-entry EOBQTY_col list
			// that existed when the constructor ran.
			return EOBQTY_tab;
		} // GetTableDefn
	} //class EOBQTY

	// -----------------------------------------------------------------
	public class EOBREM // DEFINE TABLE
	{
		// -----------------------------------------------------------------
		public List<stHdrOO4Ocol> EOBREM_col { get; set; } = new List<stHdrOO4Ocol> {
	new stHdrOO4Ocol { siColId=1,szName="EOBRem",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=0, lEndPos=(0+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=2,szName="EOBClmIt",
		siType=(short)siTyper.INTEGER, lPrec=10, lBegPos=(10+0), lEndPos=(10+ 8), lMaxLen=8 },
	new stHdrOO4Ocol { siColId=3,szName="RARemark",
		siType=(short)siTyper.BINARY, lPrec=6, lBegPos=(20+0), lEndPos=(20+ 7), lMaxLen=6+1 }
			}; // cols

		// -----------------------------------------------------------------
		public List<stHdrOO4Oindex> EOBREM_idx { get; set; } = new List<stHdrOO4Oindex> {
	new stHdrOO4Oindex { szTableName="EOBREM",siIdxId=1,
	 szName="EOBREM_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,
 	lKeyLen=(10),siColIdxId = new short[] {1}
}
			}; // Idx

		// -----------------------------------------------------------------
		public stHdrOO4Otbl EOBREM_tab { get; set; }

		// -----------------------------------------------------------------
		public EOBREM()
		{
			// Holds three columns: integer slots at 0 and 10, then RARemark from 20 to 27 (lMaxLen
			// 6+1). That makes lRecSize 27+2=29, with 8 as lBufSize's leading term. The primary
			// key on column 1 spans 10 bytes.
			EOBREM_tab = new stHdrOO4Otbl { szTableName="EOBREM",siNumCol=3,
			lRecSize=(0+27+2),lBufSize=(8+27+2+1),pColumn=EOBREM_col,siNumIdx=1,siPrimaryIdx=0,pIndex=EOBREM_idx };
		} // EOBREM

		// -----------------------------------------------------------------
		public stHdrOO4Otbl GetTableDefn()
		{
			// Returns the current EOBREM_tab, the smallest descriptor in this namespace, with
			// three columns and one primary index.
			return EOBREM_tab;
		} // GetTableDefn
	} //class EOBREM
} // ns
