/*
 * Builds fixed in-memory definitions of seven tables, one class per table. Each constructor fills
 * a list of column descriptors and a list of index descriptors, then a table header that carries
 * the table name, counts, record sizes and references to those two lists. GetTableDefn hands that
 * header to callers, so both lists must exist before the header that points at them is built. No
 * class reads storage or uses another class. The numbers inside one definition must stay
 * consistent with each other, as traced below.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704 
{
	/// <summary>
	/// Holds the NEEDLINK table definition: five columns keyed by NeedLink through one unique
	/// primary index.
	/// </summary>
	public class NEEDLINK
	{ //----dbCheck704.Tml-------------------------------
		/// <summary>
		/// Column descriptors in siColId order. Each lBegPos is two past the previous column's
		/// lEndPos, and lMaxLen equals lEndPos minus lBegPos, so NeedLink spans 0 to 8 (8) and
		/// NeedCode starts at 10.
		/// </summary>
		public List<dbCheckShared.stHdrOO4Ocol> NEEDLINK_col { get; set; }
		/// <summary>
		/// Index descriptors; siColIdxId holds the 1-based siColId values of the key columns, not
		/// list positions.
		/// </summary>
		public List<dbCheckShared.stHdrOO4Oindex> NEEDLINK_idx { get; set; }
		/// <summary>
		/// Header whose pColumn and pIndex refer to the lists above; siNumCol and siNumIdx must
		/// match their entry counts.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl NEEDLINK_tab { get; set; }
		/// <summary>
		/// Returns the header set by the constructor; if NEEDLINK_col or NEEDLINK_idx is later
		/// given a new list through its setter, the header still refers to the old one.
		/// </summary>
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NEEDLINK_tab; }
		/// <summary>
		/// Builds columns, then indexes, then the header; the header reads both list properties at
		/// the moment it is created, so moving its assignment earlier would store null references.
		/// </summary>
		public NEEDLINK()
		{
		// For siType 96 columns lMaxLen is lPrec plus one, e.g. NeedCode with lPrec 6 takes 7
		// positions; siType 2 columns take 8 positions whatever their lPrec.
		this.NEEDLINK_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "NeedLink",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 10,lEndPos = 17,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "From",siType = 96,lPrec = 7,lBegPos = 19,lEndPos = 27,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "To",siType = 96,lPrec = 7,lBegPos = 29,lEndPos = 37,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "MinCount",siType = 2,lPrec = 5,lBegPos = 39,lEndPos = 47,lMaxLen = 8},
};
// The single-column key on NeedLink has lKeyLen 10 and lists that one column in siColIdxId.
this.NEEDLINK_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDLINK",siIdxId = 1,szName = "NEEDLINK_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1 }},
};
// lRecSize 49 is the last column's lEndPos 47 plus 2, the same step that spaces the columns;
// siPrimaryIdx 0 points at the first entry of NEEDLINK_idx.
this.NEEDLINK_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NEEDLINK",siNumCol = 5,lRecSize = 49,lBufSize = 58,pColumn = NEEDLINK_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = NEEDLINK_idx};
	}
} // end of NEEDLINK
/// <summary>
/// Holds the NEEDREQ table definition: fourteen columns with a unique primary key on NeedReq and a
/// non-unique index on Provider.
/// </summary>
public class NEEDREQ
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NEEDREQ_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NEEDREQ_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NEEDREQ_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NEEDREQ_tab; }
  public NEEDREQ()
  {
// Note is the widest column, lPrec 100 and lMaxLen 101 from 81 to 182, and it sets the offsets of
// every later column; Date and AssignedDate use siType 12 with lPrec 1 but still occupy 8
// positions.
this.NEEDREQ_col = new List<dbCheckShared.stHdrOO4Ocol>()
{
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "NeedReq",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 10,lEndPos = 21,lMaxLen = 11},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "Date",siType = 12,lPrec = 1,lBegPos = 23,lEndPos = 31,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "Time",siType = 2,lPrec = 10,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "Type",siType = 2,lPrec = 5,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 6,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 53,lEndPos = 60,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 7,szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 8,szName = "PatType",siType = 96,lPrec = 6,lBegPos = 72,lEndPos = 79,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 9,szName = "Note",siType = 96,lPrec = 100,lBegPos = 81,lEndPos = 182,lMaxLen = 101},
new dbCheckShared.stHdrOO4Ocol(){siColId = 10,szName = "Assigned",siType = 2,lPrec = 5,lBegPos = 184,lEndPos = 192,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 11,szName = "AssignedDate",siType = 12,lPrec = 1,lBegPos = 194,lEndPos = 202,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 12,szName = "PtProdId",siType = 2,lPrec = 10,lBegPos = 204,lEndPos = 212,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 13,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 214,lEndPos = 222,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 14,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 224,lEndPos = 232,lMaxLen = 8},
};
// NEEDREQ_PROVIDER allows duplicates (siUnique 0); its lKeyLen 13 is Provider's lPrec 10 plus 3,
// the same relation as the 9 for the six-wide siType 96 keys in NEEDSTS and NETWORK.
this.NEEDREQ_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDREQ",siIdxId = 1,szName = "NEEDREQ_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1 }},
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDREQ",siIdxId = 2,szName = "NEEDREQ_PROVIDER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 13,siColIdxId = new short[]{2 }},
};
// lRecSize 234 follows AuditId ending at 232; the header declares 14 columns and 2 indexes,
// matching the lists.
this.NEEDREQ_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NEEDREQ",siNumCol = 14,lRecSize = 234,lBufSize = 290,pColumn = NEEDREQ_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = NEEDREQ_idx};
  }
} // end of NEEDREQ
/// <summary>
/// Holds the NEEDREQH table definition, which repeats the NEEDREQ columns after its own NeedReqH
/// key and a NeedReq column, shifting each repeated column ten positions later.
/// </summary>
public class NEEDREQH
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NEEDREQH_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NEEDREQH_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NEEDREQH_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NEEDREQH_tab; }
  public NEEDREQH()
  {
 // Note here uses siType 1 rather than the 96 given to the same-named column in NEEDREQ, with the
 // same lPrec 100 and lMaxLen 101.
 this.NEEDREQH_col = new List<dbCheckShared.stHdrOO4Ocol>()
 {
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "NeedReqH",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "NeedReq",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "Provider",siType = 96,lPrec = 10,lBegPos = 20,lEndPos = 31,lMaxLen = 11},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "Date",siType = 12,lPrec = 1,lBegPos = 33,lEndPos = 41,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "Time",siType = 2,lPrec = 10,lBegPos = 43,lEndPos = 51,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 6,szName = "Type",siType = 2,lPrec = 5,lBegPos = 53,lEndPos = 61,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 7,szName = "NeedCode",siType = 96,lPrec = 6,lBegPos = 63,lEndPos = 70,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 8,szName = "Procedure",siType = 96,lPrec = 7,lBegPos = 72,lEndPos = 80,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 9,szName = "PatType",siType = 96,lPrec = 6,lBegPos = 82,lEndPos = 89,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 10,szName = "Note",siType = 1,lPrec = 100,lBegPos = 91,lEndPos = 192,lMaxLen = 101},
new dbCheckShared.stHdrOO4Ocol(){siColId = 11,szName = "Assigned",siType = 2,lPrec = 5,lBegPos = 194,lEndPos = 202,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 12,szName = "AssignedDate",siType = 12,lPrec = 1,lBegPos = 204,lEndPos = 212,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 13,szName = "PtProdId",siType = 2,lPrec = 10,lBegPos = 214,lEndPos = 222,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 14,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 224,lEndPos = 232,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 15,szName = "AuditId",siType = 2,lPrec = 10,lBegPos = 234,lEndPos = 242,lMaxLen = 8},
};
// The non-unique index on NeedReq (siColId 2) is listed first and the primary index second, so
// list order does not follow which index is primary.
this.NEEDREQH_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDREQH",siIdxId = 1,szName = "NEEDREQH_NEEDREQ",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{2 }},
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDREQH",siIdxId = 2,szName = "NEEDREQH_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1 }},
};
// siPrimaryIdx is 1 because it is the 0-based position of NEEDREQH_PRIMARY in NEEDREQH_idx, not
// its siIdxId of 2; reordering the index list requires changing this value.
this.NEEDREQH_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NEEDREQH",siNumCol = 15,lRecSize = 244,lBufSize = 306,pColumn = NEEDREQH_col,siNumIdx = 2,siPrimaryIdx = 1,pIndex = NEEDREQH_idx};
  }
} // end of NEEDREQH
/// <summary>
/// Holds the NEEDSTS table definition: six columns keyed uniquely by the seven-position Code
/// column.
/// </summary>
public class NEEDSTS
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NEEDSTS_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NEEDSTS_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NEEDSTS_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NEEDSTS_tab; }
  public NEEDSTS()
  {
 // Code runs from 0 to 7, so Description begins at 9; the four siType 2 columns after it each take
 // 8 positions, from 42 up to 80.
 this.NEEDSTS_col = new List<dbCheckShared.stHdrOO4Ocol>()
 {
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "Code",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "IsDefault",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "Show",siType = 2,lPrec = 5,lBegPos = 52,lEndPos = 60,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "Resolved",siType = 2,lPrec = 5,lBegPos = 62,lEndPos = 70,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 6,szName = "Inactive",siType = 2,lPrec = 5,lBegPos = 72,lEndPos = 80,lMaxLen = 8},
};
// lKeyLen 9 for Code, whose lPrec is 6 and lMaxLen is 7.
this.NEEDSTS_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NEEDSTS",siIdxId = 1,szName = "NEEDSTS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1 }},
};
// lRecSize 82 is the Inactive column's lEndPos 80 plus 2.
this.NEEDSTS_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NEEDSTS",siNumCol = 6,lRecSize = 82,lBufSize = 106,pColumn = NEEDSTS_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = NEEDSTS_idx};
  }
} // end of NEEDSTS
/// <summary>
/// Holds the NETWORK table definition: eight columns keyed uniquely by Network.
/// </summary>
public class NETWORK
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NETWORK_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NETWORK_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NETWORK_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NETWORK_tab; }
  public NETWORK()
  {
 // Short siType 96 columns keep the lMaxLen equals lPrec plus one pattern, e.g. SoftwareId with
 // lPrec 3 spans 67 to 71, four positions.
 this.NETWORK_col = new List<dbCheckShared.stHdrOO4Ocol>()
 {
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "Network",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "Description",siType = 1,lPrec = 30,lBegPos = 9,lEndPos = 40,lMaxLen = 31},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "TransmitSW",siType = 2,lPrec = 5,lBegPos = 42,lEndPos = 50,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "Prefix",siType = 1,lPrec = 12,lBegPos = 52,lEndPos = 65,lMaxLen = 13},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "SoftwareId",siType = 96,lPrec = 3,lBegPos = 67,lEndPos = 71,lMaxLen = 4},
new dbCheckShared.stHdrOO4Ocol(){siColId = 6,szName = "OfficeId",siType = 96,lPrec = 4,lBegPos = 73,lEndPos = 78,lMaxLen = 5},
new dbCheckShared.stHdrOO4Ocol(){siColId = 7,szName = "Area",siType = 96,lPrec = 4,lBegPos = 80,lEndPos = 85,lMaxLen = 5},
new dbCheckShared.stHdrOO4Ocol(){siColId = 8,szName = "Telephone",siType = 96,lPrec = 8,lBegPos = 87,lEndPos = 96,lMaxLen = 9},
};
// Same key shape as NEEDSTS: one six-wide siType 96 column with lKeyLen 9.
this.NETWORK_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NETWORK",siIdxId = 1,szName = "NETWORK_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{1 }},
};
// lRecSize 98 follows Telephone ending at 96.
this.NETWORK_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NETWORK",siNumCol = 8,lRecSize = 98,lBufSize = 110,pColumn = NETWORK_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = NETWORK_idx};
  }
} // end of NETWORK
/// <summary>
/// Holds the NOTECODE table definition: three columns with a two-column unique primary key.
/// </summary>
public class NOTECODE
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NOTECODE_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NOTECODE_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NOTECODE_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NOTECODE_tab; }
  public NOTECODE()
 {
 // Text takes 4001 positions, from 9 to 4010, so Type starts at 4012 and the record reaches 4022.
 this.NOTECODE_col = new List<dbCheckShared.stHdrOO4Ocol>()
 {
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "NoteCode",siType = 96,lPrec = 6,lBegPos = 0,lEndPos = 7,lMaxLen = 7},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "Text",siType = 1,lPrec = 4000,lBegPos = 9,lEndPos = 4010,lMaxLen = 4001},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 4012,lEndPos = 4020,lMaxLen = 8},
};
// The composite key joins NoteCode (siColId 1) and Type (siColId 3), skipping Text; lKeyLen 19 is
// 9 for NoteCode plus 10 for Type, the per-part widths seen in the single-column keys of NEEDSTS
// and NEEDLINK.
this.NOTECODE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NOTECODE",siIdxId = 1,szName = "NOTECODE_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 2,lKeyLen = 19,siColIdxId = new short[]{1,3 }},
};
// siNumCol 3 and siNumIdx 1 match the two lists built above, and lRecSize 4022 is Type's lEndPos
// 4020 plus 2.
this.NOTECODE_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NOTECODE",siNumCol = 3,lRecSize = 4022,lBufSize = 4026,pColumn = NOTECODE_col,siNumIdx = 1,siPrimaryIdx = 0,pIndex = NOTECODE_idx};
 }
} // end of NOTECODE
/// <summary>
/// Holds the NOTEOVR table definition: eight columns with a unique key on Id and a four-column
/// non-unique index.
/// </summary>
public class NOTEOVR
{ //----dbCheck704.Tml-------------------------------
		public List<dbCheckShared.stHdrOO4Ocol> NOTEOVR_col { get; set; }
		public List<dbCheckShared.stHdrOO4Oindex> NOTEOVR_idx { get; set; }
		public dbCheckShared.stHdrOO4Otbl NOTEOVR_tab { get; set; }
		public dbCheckShared.stHdrOO4Otbl GetTableDefn() { return NOTEOVR_tab; }
  public NOTEOVR()
  {
 // The 4001-position Text column sits sixth, so Deleted and Audit start past 4050; Audit ends at
 // 4071, which gives lRecSize 4073.
 this.NOTEOVR_col = new List<dbCheckShared.stHdrOO4Ocol>()
 {
new dbCheckShared.stHdrOO4Ocol(){siColId = 1,szName = "Id",siType = 2,lPrec = 10,lBegPos = 0,lEndPos = 8,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 2,szName = "Patient",siType = 2,lPrec = 10,lBegPos = 10,lEndPos = 18,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 3,szName = "Type",siType = 2,lPrec = 5,lBegPos = 20,lEndPos = 28,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 4,szName = "ParentId",siType = 2,lPrec = 10,lBegPos = 30,lEndPos = 38,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 5,szName = "Order",siType = 2,lPrec = 5,lBegPos = 40,lEndPos = 48,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 6,szName = "Text",siType = 1,lPrec = 4000,lBegPos = 50,lEndPos = 4051,lMaxLen = 4001},
new dbCheckShared.stHdrOO4Ocol(){siColId = 7,szName = "Deleted",siType = 2,lPrec = 5,lBegPos = 4053,lEndPos = 4061,lMaxLen = 8},
new dbCheckShared.stHdrOO4Ocol(){siColId = 8,szName = "Audit",siType = 2,lPrec = 10,lBegPos = 4063,lEndPos = 4071,lMaxLen = 8},
};
// NOTEOVR_TYPEPARENTKEY keys Type, ParentId, Order and Deleted (siColId 3, 4, 5, 7) in that order;
// lKeyLen 40 is four siType 2 parts at 10 each, although their lPrec values are 5, 10, 5 and 5.
this.NOTEOVR_idx = new List<dbCheckShared.stHdrOO4Oindex>()
{
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NOTEOVR",siIdxId = 1,szName = "NOTEOVR_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1 }},
new dbCheckShared.stHdrOO4Oindex(){szTableName = "NOTEOVR",siIdxId = 2,szName = "NOTEOVR_TYPEPARENTKEY",siPrimary = 0,siUnique = 0,siFldsInKey = 4,lKeyLen = 40,siColIdxId = new short[]{3,4,5,7 }},
};
// siPrimaryIdx 0 selects NOTEOVR_PRIMARY, the first entry; adding a column or index also means
// updating siNumCol, siNumIdx and lRecSize here.
this.NOTEOVR_tab = new dbCheckShared.stHdrOO4Otbl(){szTableName = "NOTEOVR",siNumCol = 8,lRecSize = 4073,lBufSize = 4106,pColumn = NOTEOVR_col,siNumIdx = 2,siPrimaryIdx = 0,pIndex = NOTEOVR_idx};
  }
} // end of NOTEOVR
} // namespace DbUpgradeUtils.dbCheck704 
