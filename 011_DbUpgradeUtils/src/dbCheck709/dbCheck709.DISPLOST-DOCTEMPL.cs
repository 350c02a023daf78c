/*
 * Describes the layout of seven tables as data. In its constructor, each class builds a list of
 * column descriptors and a list of index descriptors, then a table header that takes both lists.
 * GetTableDefn hands that header to the caller. Within every table, columns are packed in siColId
 * order with a two-position gap, so each lBegPos is the previous lEndPos plus 2 and lRecSize is
 * the last lEndPos plus 2. Index key lengths follow the same rule: lKeyLen is the sum of lMaxLen
 * plus 2 over the key columns.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck709
{
public class DISPLOST
	{
		/// <summary>
		/// Column descriptors in siColId order; the index entries below refer to them by siColId,
		/// not by list position.
		/// </summary>
		public List<stHdrOO4Ocol> DISPLOST_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DISPLOST_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DISPLOST_tab
		{
			get;set;
		}
		/// <summary>
		/// Returns whatever DISPLOST_tab holds at the time of the call; the setter is public, so a
		/// value assigned after construction is what callers get.
		/// </summary>
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPLOST_tab;
		}

		public DISPLOST()
		{
			// Position trace: DispLost runs from 0 to 8 (lMaxLen 8), the gap brings Provider to
			// 10, and Provider's lMaxLen 11 ends it at 21. Every siType 96 column has lMaxLen one
			// more than lPrec, while every siType 2 column is 8 wide whatever its lPrec. Changing
			// one column's length means shifting every later lBegPos and lEndPos.
			DISPLOST_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "DispLost", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Provider", siType= 96, lPrec= 10, lBegPos= 10, lEndPos= 21, lMaxLen= 11} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "DispCode", siType= 96, lPrec= 6, lBegPos= 23, lEndPos= 30, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 4, szName= "Returned", siType= 2, lPrec= 5, lBegPos= 32, lEndPos= 40, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "Type", siType= 2, lPrec= 5, lBegPos= 42, lEndPos= 50, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "Kit", siType= 96, lPrec= 30, lBegPos= 52, lEndPos= 83, lMaxLen= 31} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 7, szName= "Item", siType= 2, lPrec= 10, lBegPos= 85, lEndPos= 93, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 8, szName= "Sundry", siType= 96, lPrec= 6, lBegPos= 95, lEndPos= 102, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 9, szName= "Date", siType= 12, lPrec= 1, lBegPos= 104, lEndPos= 112, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 10, szName= "DReason", siType= 96, lPrec= 6, lBegPos= 114, lEndPos= 121, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 11, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 123, lEndPos= 131, lMaxLen= 8} /*Character code: 0x2 */
			};
			// The key is siColId 1 (DispLost, lMaxLen 8), which gives lKeyLen 8 + 2 = 10.
			DISPLOST_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DISPLOST", siIdxId= 1, szName= "DISPLOST_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
			};
			// The lists must be built before this line because the header takes them as pColumn
			// and pIndex; built later, the header would get null. siNumCol 11 and siNumIdx 1 match
			// the list counts and must be kept in step with them. lRecSize 133 is Deleted's
			// lEndPos 131 plus 2, and siPrimaryIdx 0 is the zero-based position of
			// DISPLOST_PRIMARY in the index list.
			DISPLOST_tab = new stHdrOO4Otbl() { szTableName= "DISPLOST", siNumCol= 11, lRecSize= 133, lBufSize= 162, pColumn= DISPLOST_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DISPLOST_idx };
		}
	}
	

/// <summary>
/// Same pattern as DISPLOST; the only table here with three indexes and with a primary index that
/// is not first in its list.
/// </summary>
public class DISPREQ
	{
		public List<stHdrOO4Ocol> DISPREQ_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DISPREQ_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DISPREQ_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPREQ_tab;
		}

		public DISPREQ()
		{
			// Order is siType 2 with an 8-wide slot, so it runs from 23 to 31 after Provider ends
			// at 21. Date and DateOut (siType 12) also take 8 positions.
			DISPREQ_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "DispReq", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Provider", siType= 96, lPrec= 10, lBegPos= 10, lEndPos= 21, lMaxLen= 11} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "Order", siType= 2, lPrec= 10, lBegPos= 23, lEndPos= 31, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 4, szName= "DispCode", siType= 96, lPrec= 6, lBegPos= 33, lEndPos= 40, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "Type", siType= 2, lPrec= 5, lBegPos= 42, lEndPos= 50, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "KitType", siType= 96, lPrec= 6, lBegPos= 52, lEndPos= 59, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 7, szName= "Sundry", siType= 96, lPrec= 6, lBegPos= 61, lEndPos= 68, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 8, szName= "Date", siType= 12, lPrec= 1, lBegPos= 70, lEndPos= 78, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 9, szName= "Time", siType= 2, lPrec= 10, lBegPos= 80, lEndPos= 88, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 10, szName= "DateOut", siType= 12, lPrec= 1, lBegPos= 90, lEndPos= 98, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 11, szName= "TimeOut", siType= 2, lPrec= 10, lBegPos= 100, lEndPos= 108, lMaxLen= 8} /*Character code: 0x2 */
			};
			// Entries are in siIdxId order, which puts DISPREQ_PRIMARY second. DISPREQ_DATEOUT
			// keys on siColId 10 (lMaxLen 8), giving lKeyLen 10, and DISPREQ_PROVIDER keys on
			// Provider (lMaxLen 11), giving 13. Neither secondary index is unique.
			DISPREQ_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DISPREQ", siIdxId= 1, szName= "DISPREQ_DATEOUT", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{ 10} }
				,new stHdrOO4Oindex(){szTableName= "DISPREQ", siIdxId= 2, szName= "DISPREQ_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
				,new stHdrOO4Oindex(){szTableName= "DISPREQ", siIdxId= 3, szName= "DISPREQ_PROVIDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 13, siColIdxId= new short[]{ 2} }
			};
			// siPrimaryIdx is 1 because it is the zero-based list position of DISPREQ_PRIMARY,
			// whose siIdxId is 2; reordering the index list requires updating it. lRecSize 110 is
			// TimeOut's lEndPos 108 plus 2.
			DISPREQ_tab = new stHdrOO4Otbl() { szTableName= "DISPREQ", siNumCol= 11, lRecSize= 110, lBufSize= 154, pColumn= DISPREQ_col, siNumIdx= 3, siPrimaryIdx= 1, pIndex= DISPREQ_idx };
		}
	}
	

/// <summary>
/// Same pattern, with a primary index and one non-unique index on Provider.
/// </summary>
public class DISPTRX
	{
		public List<stHdrOO4Ocol> DISPTRX_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DISPTRX_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DISPTRX_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISPTRX_tab;
		}

		public DISPTRX()
		{
			// Total is the only column in this table with lPrec 0, yet its slot is still 8 wide,
			// from 75 to 83. Description's lPrec 30 gives lMaxLen 31, taking it from 42 to 73.
			DISPTRX_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "DispTrx", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Provider", siType= 96, lPrec= 10, lBegPos= 10, lEndPos= 21, lMaxLen= 11} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "Date", siType= 12, lPrec= 1, lBegPos= 23, lEndPos= 31, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 4, szName= "DICharge", siType= 96, lPrec= 6, lBegPos= 33, lEndPos= 40, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "Description", siType= 96, lPrec= 30, lBegPos= 42, lEndPos= 73, lMaxLen= 31} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "Total", siType= 2, lPrec= 0, lBegPos= 75, lEndPos= 83, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 7, szName= "CreateDate", siType= 12, lPrec= 1, lBegPos= 85, lEndPos= 93, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 8, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 95, lEndPos= 103, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 9, szName= "User", siType= 2, lPrec= 10, lBegPos= 105, lEndPos= 113, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 10, szName= "DispLost", siType= 2, lPrec= 10, lBegPos= 115, lEndPos= 123, lMaxLen= 8} /*Character code: 0x2 */
			};
			// DISPTRX_PROVIDER has the same 13-position key on Provider as DISPREQ_PROVIDER, since
			// Provider has lMaxLen 11 in both tables.
			DISPTRX_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DISPTRX", siIdxId= 1, szName= "DISPTRX_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
				,new stHdrOO4Oindex(){szTableName= "DISPTRX", siIdxId= 2, szName= "DISPTRX_PROVIDER", siPrimary= 0, siUnique= 0, siFldsInKey= 1, lKeyLen= 13, siColIdxId= new short[]{ 2} }
			};
			// lRecSize 125 is the DispLost column's lEndPos 123 plus 2; siNumCol 10 matches the
			// ten column entries.
			DISPTRX_tab = new stHdrOO4Otbl() { szTableName= "DISPTRX", siNumCol= 10, lRecSize= 125, lBufSize= 170, pColumn= DISPTRX_col, siNumIdx= 2, siPrimaryIdx= 0, pIndex= DISPTRX_idx };
		}
	}
	

/// <summary>
/// Three siType 96 columns with a two-column primary key.
/// </summary>
public class DISTEMPL
	{
		public List<stHdrOO4Ocol> DISTEMPL_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DISTEMPL_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DISTEMPL_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISTEMPL_tab;
		}

		public DISTEMPL()
		{
			// Provider runs from 0 to 11, Template from 13 to 20 and Description from 22 to 53,
			// giving lRecSize 55 on the header below.
			DISTEMPL_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "Provider", siType= 96, lPrec= 10, lBegPos= 0, lEndPos= 11, lMaxLen= 11} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Template", siType= 96, lPrec= 6, lBegPos= 13, lEndPos= 20, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "Description", siType= 96, lPrec= 30, lBegPos= 22, lEndPos= 53, lMaxLen= 31} /*Character code: 0x60 */
			};
			// The two-column key adds Provider (11 + 2) and Template (7 + 2) to give lKeyLen 22;
			// siFldsInKey must equal the length of siColIdxId.
			DISTEMPL_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DISTEMPL", siIdxId= 1, szName= "DISTEMPL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 2, lKeyLen= 22, siColIdxId= new short[]{1,2} }
			};
			DISTEMPL_tab = new stHdrOO4Otbl() { szTableName= "DISTEMPL", siNumCol= 3, lRecSize= 55, lBufSize= 62, pColumn= DISTEMPL_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DISTEMPL_idx };
		}
	}
	

public class DISTITEM
	{
		public List<stHdrOO4Ocol> DISTITEM_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DISTITEM_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DISTITEM_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DISTITEM_tab;
		}

		public DISTITEM()
		{
			// Provider and Template sit at the same positions and widths as in DISTEMPL, so the
			// two tables share the layout of their first two key columns.
			DISTITEM_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "Provider", siType= 96, lPrec= 10, lBegPos= 0, lEndPos= 11, lMaxLen= 11} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Template", siType= 96, lPrec= 6, lBegPos= 13, lEndPos= 20, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "Item", siType= 2, lPrec= 10, lBegPos= 22, lEndPos= 30, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 4, szName= "Type", siType= 2, lPrec= 5, lBegPos= 32, lEndPos= 40, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "KitType", siType= 96, lPrec= 6, lBegPos= 42, lEndPos= 49, lMaxLen= 7} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "Sundry", siType= 96, lPrec= 6, lBegPos= 51, lEndPos= 58, lMaxLen= 7} /*Character code: 0x60 */
			};
			// The three-column key adds Item (8 + 2) to the DISTEMPL key: 13 + 9 + 10 = 32.
			DISTITEM_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DISTITEM", siIdxId= 1, szName= "DISTITEM_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 3, lKeyLen= 32, siColIdxId= new short[]{1,2,3} }
			};
			// lRecSize 60 is Sundry's lEndPos 58 plus 2; siNumCol 6 matches the six column
			// entries.
			DISTITEM_tab = new stHdrOO4Otbl() { szTableName= "DISTITEM", siNumCol= 6, lRecSize= 60, lBufSize= 82, pColumn= DISTITEM_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DISTITEM_idx };
		}
	}
	

public class DMSGSENT
	{
		public List<stHdrOO4Ocol> DMSGSENT_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DMSGSENT_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DMSGSENT_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DMSGSENT_tab;
		}

		public DMSGSENT()
		{
			// siType 1 columns follow the lPrec + 1 rule like siType 96: FromAddr with lPrec 100
			// has lMaxLen 101, and ToAddr with 4000 has 4001, spanning 123 to 4124. ATTACH (siType
			// 112) has lPrec 1 but an lMaxLen of 484, so it spans 12132 to 12616.
			DMSGSENT_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "DMsgId", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Date", siType= 12, lPrec= 1, lBegPos= 10, lEndPos= 18, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 3, szName= "FromAddr", siType= 1, lPrec= 100, lBegPos= 20, lEndPos= 121, lMaxLen= 101} /*Character code: 0x1 */
				,new stHdrOO4Ocol(){siColId= 4, szName= "ToAddr", siType= 1, lPrec= 4000, lBegPos= 123, lEndPos= 4124, lMaxLen= 4001} /*Character code: 0x1 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "Subject", siType= 1, lPrec= 4000, lBegPos= 4126, lEndPos= 8127, lMaxLen= 4001} /*Character code: 0x1 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "Text", siType= 1, lPrec= 4000, lBegPos= 8129, lEndPos= 12130, lMaxLen= 4001} /*Character code: 0x1 */
				,new stHdrOO4Ocol(){siColId= 7, szName= "ATTACH", siType= 112, lPrec= 1, lBegPos= 12132, lEndPos= 12616, lMaxLen= 484} /*Character code: 0x70 */
				,new stHdrOO4Ocol(){siColId= 8, szName= "Patient", siType= 2, lPrec= 10, lBegPos= 12618, lEndPos= 12626, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 9, szName= "Audit", siType= 2, lPrec= 10, lBegPos= 12628, lEndPos= 12636, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 10, szName= "ExternalId", siType= 1, lPrec= 255, lBegPos= 12638, lEndPos= 12894, lMaxLen= 256} /*Character code: 0x1 */
				,new stHdrOO4Ocol(){siColId= 11, szName= "MsgStatus", siType= 1, lPrec= 4000, lBegPos= 12896, lEndPos= 16897, lMaxLen= 4001} /*Character code: 0x1 */
			};
			// The only index is the primary one, on DMsgId, with lKeyLen 8 + 2 = 10.
			DMSGSENT_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DMSGSENT", siIdxId= 1, szName= "DMSGSENT_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
			};
			// The four 4001-wide text columns push lRecSize to 16899 (MsgStatus's lEndPos 16897
			// plus 2), the largest record in this group.
			DMSGSENT_tab = new stHdrOO4Otbl() { szTableName= "DMSGSENT", siNumCol= 11, lRecSize= 16899, lBufSize= 16922, pColumn= DMSGSENT_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= DMSGSENT_idx };
		}
	}
	

public class DOCTEMPL
	{
		public List<stHdrOO4Ocol> DOCTEMPL_col
		{
			get;set;
		}
		public List<stHdrOO4Oindex> DOCTEMPL_idx
		{
			get;set;
		}
		public stHdrOO4Otbl DOCTEMPL_tab
		{
			get;set;
		}
		public stHdrOO4Otbl GetTableDefn()
		{
			return DOCTEMPL_tab;
		}

		public DOCTEMPL()
		{
			// TEMPLATE is siType 113, yet it gets the same 484-wide slot as ATTACH in DMSGSENT,
			// running from 143 to 627. Name's lPrec 50 gives lMaxLen 51.
			DOCTEMPL_col = new List<stHdrOO4Ocol>()
			{
			   new stHdrOO4Ocol(){siColId= 1, szName= "DocTempl", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 2, szName= "Name", siType= 96, lPrec= 50, lBegPos= 10, lEndPos= 61, lMaxLen= 51} /*Character code: 0x60 */
				,new stHdrOO4Ocol(){siColId= 3, szName= "ReportId", siType= 2, lPrec= 10, lBegPos= 63, lEndPos= 71, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 4, szName= "CustomId", siType= 2, lPrec= 10, lBegPos= 73, lEndPos= 81, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 5, szName= "User", siType= 2, lPrec= 10, lBegPos= 83, lEndPos= 91, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 6, szName= "Date", siType= 12, lPrec= 1, lBegPos= 93, lEndPos= 101, lMaxLen= 8} /*Character code: 0xc */
				,new stHdrOO4Ocol(){siColId= 7, szName= "StationId", siType= 2, lPrec= 10, lBegPos= 103, lEndPos= 111, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 8, szName= "Type", siType= 2, lPrec= 5, lBegPos= 113, lEndPos= 121, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 9, szName= "ReqAudit", siType= 2, lPrec= 5, lBegPos= 123, lEndPos= 131, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 10, szName= "Deleted", siType= 2, lPrec= 5, lBegPos= 133, lEndPos= 141, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 11, szName= "TEMPLATE", siType= 113, lPrec= 1, lBegPos= 143, lEndPos= 627, lMaxLen= 484} /*Character code: 0x71 */
				,new stHdrOO4Ocol(){siColId= 12, szName= "AddToContact", siType= 2, lPrec= 5, lBegPos= 629, lEndPos= 637, lMaxLen= 8} /*Character code: 0x2 */
				,new stHdrOO4Ocol(){siColId= 13, szName= "AtTab", siType= 2, lPrec= 10, lBegPos= 639, lEndPos= 647, lMaxLen= 8} /*Character code: 0x2 */
			};
			// DOCTEMPL_TYPE lists its columns as 8, 3, 4, so the key order is Type, ReportId,
			// CustomId rather than column order. Three 8-wide columns give 3 × 10 = 30.
			DOCTEMPL_idx = new List<stHdrOO4Oindex>() {
				 new stHdrOO4Oindex(){szTableName= "DOCTEMPL", siIdxId= 1, szName= "DOCTEMPL_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen= 10, siColIdxId= new short[]{1} }
				,new stHdrOO4Oindex(){szTableName= "DOCTEMPL", siIdxId= 2, szName= "DOCTEMPL_TYPE", siPrimary= 0, siUnique= 0, siFldsInKey= 3, lKeyLen= 30, siColIdxId= new short[]{ 8,3,4} }
			};
			// siNumCol 13 matches the thirteen column entries, and siNumIdx 2 matches the two
			// indexes. lRecSize 649 is AtTab's lEndPos 647 plus 2.
			DOCTEMPL_tab = new stHdrOO4Otbl() { szTableName= "DOCTEMPL", siNumCol= 13, lRecSize= 649, lBufSize= 714, pColumn= DOCTEMPL_col, siNumIdx= 2, siPrimaryIdx= 0, pIndex= DOCTEMPL_idx };
		}
	}
	
}
