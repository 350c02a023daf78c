/*
 * Describes the layouts of nine tables as in-memory data. Each class's constructor builds a list
 * of column descriptors, then a list of index descriptors, then a table descriptor that points at
 * both lists, and GetTableDefn returns that table descriptor. Column offsets follow one packing
 * rule in every table: each column starts two bytes past the previous column's end, and the record
 * size is the last column's end plus two. Each index key length is the sum, over the key's
 * columns, of lMaxLen plus two. The classes share no state, so each constructor call allocates
 * fresh descriptors.
 */
using System;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck712 {
/// <summary>
/// Holds the column, index and table descriptors for the LISTITEM table, built once per instance in
/// the constructor.
/// </summary>
public class LISTITEM
{
  /// <summary>
  /// Builds columns, then indexes, then the table descriptor. The table descriptor must come last
  /// because it stores references to the two lists as they are at that moment.
  /// </summary>
  public LISTITEM ()
 {
 // This list must exist before the table descriptor below is built, because pColumn captures this
 // instance. Assigning a new list to LISTITEM_col afterwards leaves the table descriptor pointing
 // at this one.
 LISTITEM_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
// ListCode has lPrec 6, so lMaxLen is 7 and it spans 0 to 7. Description then starts two bytes
// later at 9. Columns with siType 1 or 96 take lMaxLen = lPrec + 1 in every table here.
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "ListCode", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, } ) ; 
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51, } ) ; 
// Columns with siType 2 take lMaxLen 8 whatever their lPrec, so Order spans 62 to 70 with lPrec
// 10, just as Type does with lPrec 5.
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8, } ) ; 
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Type", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8, } ) ; 
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "ASAScore", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8, } ) ; 
// RefCode ends at 103, and lRecSize below is that end plus two, giving 105.
LISTITEM_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "RefCode", siType = 1, lPrec = 10, lBegPos = 92, lEndPos = 103, lMaxLen = 11, } ) ;
 LISTITEM_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 // siColIdxId refers to columns by siColId and lists them in key order, not table order, so {1, 4,
 // 2} means ListCode, Type, Description. The key length is (7+2) + (8+2) + (51+2) = 72.
 szTableName = "LISTITEM" ,
 siIdxId = 1, 
 szName = "LISTITEM_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 3, 
 lKeyLen = 72, 
 siColIdxId = new short[] { 1, 4, 2 } 
 } 
  } ;
 // siNumCol and siNumIdx are written out rather than taken from the lists' counts, so adding a
 // column or index means updating them by hand. siPrimaryIdx 0 matches the list position of the
 // entry flagged siPrimary, while siIdxId numbers indexes from 1.
 LISTITEM_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "LISTITEM" ,
 siNumCol = 6, 
 lRecSize = 105, 
 lBufSize = 130, 
 pColumn = LISTITEM_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = LISTITEM_idx 
 } ;
 } 
 /// <summary>
 /// The setters are public. Replacing a list through them does not update pColumn or pIndex. Adding
 /// to or removing from the existing lists does change the definition, since both hold the same
 /// instances.
 /// </summary>
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> LISTITEM_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LISTITEM_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl LISTITEM_tab { get; set; } 
 /// <summary>
 /// Returns the descriptor built by the constructor without rebuilding it. Every call on one
 /// instance therefore yields pColumn and pIndex that are the same list objects as LISTITEM_col and
 /// LISTITEM_idx.
 /// </summary>
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return LISTITEM_tab ;
 } 
}
/// <summary>
/// Descriptors for LLACCESS, whose five columns all have siType 2 and therefore lMaxLen 8.
/// </summary>
public class LLACCESS
{
  public LLACCESS ()
 {
 LLACCESS_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
// Each column takes ten bytes: eight for the value plus the two-byte gap. Starts fall at 0, 10,
// 20, 30 and 40, and the record size is 50.
LLACCESS_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "LLType", siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8, } ) ; 
LLACCESS_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Id", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8, } ) ; 
LLACCESS_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8, } ) ; 
LLACCESS_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8, } ) ; 
LLACCESS_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Access", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8, } ) ;
 LLACCESS_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 // The key covers LLType, Id, SLevel and UserId but leaves out Access. With each column
 // contributing 8 + 2, lKeyLen is 4 × 10 = 40.
 szTableName = "LLACCESS" ,
 siIdxId = 1, 
 szName = "LLACCESS_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 4, 
 lKeyLen = 40, 
 siColIdxId = new short[] { 1, 2, 3, 4 } 
 } 
  } ;
 LLACCESS_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "LLACCESS" ,
 siNumCol = 5, 
 lRecSize = 50, 
 lBufSize = 74, 
 pColumn = LLACCESS_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = LLACCESS_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> LLACCESS_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LLACCESS_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl LLACCESS_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return LLACCESS_tab ;
 } 
}
/// <summary>
/// Descriptors for LOCATION; the seven day columns from Monday onward share one siType 2 layout.
/// </summary>
public class LOCATION
{
  public LOCATION ()
 {
 LOCATION_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Location", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7, } ) ; 
// Description has siType 96 and lPrec 30, so lMaxLen is 31 and it spans 9 to 40; ChartsTo then
// starts at 42.
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "ChartsTo", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "DispCode", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "AutoLock", siType = 2, lPrec = 10, lBegPos = 61, lEndPos = 69, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8, } ) ; 
// The day columns sit ten bytes apart, from Monday at 81 to Sunday at 141. Sunday ends at 149,
// which gives lRecSize 151.
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Monday", siType = 2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Tuesday", siType = 2, lPrec = 5, lBegPos = 91, lEndPos = 99, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Wednesday", siType = 2, lPrec = 5, lBegPos = 101, lEndPos = 109, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Thursday", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "Friday", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "Saturday", siType = 2, lPrec = 5, lBegPos = 131, lEndPos = 139, lMaxLen = 8, } ) ; 
LOCATION_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "Sunday", siType = 2, lPrec = 5, lBegPos = 141, lEndPos = 149, lMaxLen = 8, } ) ;
 LOCATION_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 // Keyed on Location alone: its lMaxLen 7 plus two gives lKeyLen 9.
 szTableName = "LOCATION" ,
 siIdxId = 1, 
 szName = "LOCATION_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 9, 
 siColIdxId = new short[] { 1 } 
 } 
  } ;
 // siNumCol 13 must match the thirteen entries added above, because the count is not read from
 // LOCATION_col.
 LOCATION_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "LOCATION" ,
 siNumCol = 13, 
 lRecSize = 151, 
 lBufSize = 210, 
 pColumn = LOCATION_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = LOCATION_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> LOCATION_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOCATION_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl LOCATION_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return LOCATION_tab ;
 } 
}
/// <summary>
/// Descriptors for LOG, the only table here with more than one index. Its three index entries share
/// one list, with the primary entry first.
/// </summary>
public class LOG
{
  public LOG ()
 {
 LOG_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
// LoginHistory is both the first column and the sole column of the primary key, giving lKeyLen 8 +
// 2 = 10.
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "LoginHistory", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Logon", siType = 96, lPrec = 16, lBegPos = 10, lEndPos = 27, lMaxLen = 17, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Action", siType = 2, lPrec = 5, lBegPos = 29, lEndPos = 37, lMaxLen = 8, } ) ; 
// Date has siType 12 and lPrec 1 yet gets lMaxLen 8, like the siType 2 columns.
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 39, lEndPos = 47, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Time", siType = 2, lPrec = 10, lBegPos = 49, lEndPos = 57, lMaxLen = 8, } ) ; 
// Terminal has lPrec 128, so lMaxLen is 129 and it spans 59 to 188. Because the second index is
// built on it, that index has the longest key of any table here.
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "Terminal", siType = 1, lPrec = 128, lBegPos = 59, lEndPos = 188, lMaxLen = 129, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "AudSID", siType = 2, lPrec = 0, lBegPos = 190, lEndPos = 198, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "User", siType = 2, lPrec = 10, lBegPos = 200, lEndPos = 208, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 210, lEndPos = 218, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "Application", siType = 2, lPrec = 5, lBegPos = 220, lEndPos = 228, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 11, szName = "IsPINAttempt", siType = 2, lPrec = 5, lBegPos = 230, lEndPos = 238, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 12, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 240, lEndPos = 248, lMaxLen = 8, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 13, szName = "AuditStationId", siType = 2, lPrec = 10, lBegPos = 250, lEndPos = 258, lMaxLen = 8, } ) ; 
// ServerHost, with lMaxLen 256, spans 260 to 516. InstanceID after it ends at 526, which sets
// lRecSize to 528.
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 14, szName = "ServerHost", siType = 1, lPrec = 255, lBegPos = 260, lEndPos = 516, lMaxLen = 256, } ) ; 
LOG_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 15, szName = "InstanceID", siType = 2, lPrec = 5, lBegPos = 518, lEndPos = 526, lMaxLen = 8, } ) ;
 LOG_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 // LOG_TERMINALACTION keys on Terminal, Action, LoginHistory: (129+2) + (8+2) + (8+2) = 151.
 // LOG_USERACTION keys on AuditUser then Action: 10 + 10 = 20. Neither is flagged primary or
 // unique.
 szTableName = "LOG" ,
 siIdxId = 1, 
 szName = "LOG_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 10, 
 siColIdxId = new short[] { 1 } 
 } 
,new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "LOG" ,
 siIdxId = 2, 
 szName = "LOG_TERMINALACTION" ,
 siPrimary = 0, 
 siUnique = 0, 
 siFldsInKey = 3, 
 lKeyLen = 151, 
 siColIdxId = new short[] { 6, 3, 1 } 
 } 
,new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "LOG" ,
 siIdxId = 3, 
 szName = "LOG_USERACTION" ,
 siPrimary = 0, 
 siUnique = 0, 
 siFldsInKey = 2, 
 lKeyLen = 20, 
 siColIdxId = new short[] { 12, 3 } 
 } 
  } ;
 // siNumIdx 3 matches the three entries in LOG_idx, and siPrimaryIdx 0 points at LOG_PRIMARY, the
 // first of them.
 LOG_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "LOG" ,
 siNumCol = 15, 
 lRecSize = 528, 
 lBufSize = 586, 
 pColumn = LOG_col, 
 siNumIdx= 3, 
 siPrimaryIdx= 0, 
 pIndex = LOG_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> LOG_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOG_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl LOG_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return LOG_tab ;
 } 
}
/// <summary>
/// Descriptors for LOINC, keyed on its first column.
/// </summary>
public class LOINC
{
  public LOINC ()
 {
 LOINC_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
// This column has siType 96 and lPrec 7, giving lMaxLen 8 and lKeyLen 10. These are the same sizes
// an siType 2 column gets, though the type differs.
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 0, lEndPos = 8, lMaxLen = 8, } ) ; 
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Class", siType = 1, lPrec = 20, lBegPos = 10, lEndPos = 31, lMaxLen = 21, } ) ; 
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "LastChangedDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8, } ) ; 
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Status", siType = 1, lPrec = 11, lBegPos = 43, lEndPos = 55, lMaxLen = 12, } ) ; 
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "ShortName", siType = 1, lPrec = 40, lBegPos = 57, lEndPos = 98, lMaxLen = 41, } ) ; 
// LongCommonName spans 100 to 356, so lRecSize is 358.
LOINC_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "LongCommonName", siType = 1, lPrec = 255, lBegPos = 100, lEndPos = 356, lMaxLen = 256, } ) ;
 LOINC_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "LOINC" ,
 siIdxId = 1, 
 szName = "LOINC_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 10, 
 siColIdxId = new short[] { 1 } 
 } 
  } ;
 LOINC_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "LOINC" ,
 siNumCol = 6, 
 lRecSize = 358, 
 lBufSize = 370, 
 pColumn = LOINC_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = LOINC_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> LOINC_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> LOINC_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl LOINC_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return LOINC_tab ;
 } 
}
/// <summary>
/// Descriptors for MAINTRECENT, a two-column table keyed on User. Its index is named with a _PK
/// suffix, but its flags are set the same way as the _PRIMARY indexes.
/// </summary>
public class MAINTRECENT
{
  public MAINTRECENT ()
 {
 MAINTRECENT_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
MAINTRECENT_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8, } ) ; 
// RecentActivityIds starts at 10, after User's 8 bytes and the gap, and runs 256 bytes to 266.
MAINTRECENT_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "RecentActivityIds", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256, } ) ;
 MAINTRECENT_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "MAINTRECENT" ,
 siIdxId = 1, 
 szName = "MAINTRECENT_PK" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 10, 
 siColIdxId = new short[] { 1 } 
 } 
  } ;
 MAINTRECENT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "MAINTRECENT" ,
 siNumCol = 2, 
 lRecSize = 268, 
 lBufSize = 270, 
 pColumn = MAINTRECENT_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = MAINTRECENT_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> MAINTRECENT_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> MAINTRECENT_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl MAINTRECENT_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return MAINTRECENT_tab ;
 } 
}
/// <summary>
/// Descriptors for MAPTXPLAN, whose primary key covers every column except New.
/// </summary>
public class MAPTXPLAN
{
  public MAPTXPLAN ()
 {
 MAPTXPLAN_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
// TableName, with siType 1 and lPrec 16, spans 0 to 17. The key's first part therefore contributes
// 17 + 2 = 19, and the whole key is 19 + 10 + 10 = 39.
MAPTXPLAN_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "TableName", siType = 1, lPrec = 16, lBegPos = 0, lEndPos = 17, lMaxLen = 17, } ) ; 
// Session has lPrec 0 but still takes lMaxLen 8, as every siType 2 column does.
MAPTXPLAN_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Session", siType = 2, lPrec = 0, lBegPos = 19, lEndPos = 27, lMaxLen = 8, } ) ; 
MAPTXPLAN_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Old", siType = 2, lPrec = 10, lBegPos = 29, lEndPos = 37, lMaxLen = 8, } ) ; 
MAPTXPLAN_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "New", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8, } ) ;
 MAPTXPLAN_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "MAPTXPLAN" ,
 siIdxId = 1, 
 szName = "MAPTXPLAN_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 3, 
 lKeyLen = 39, 
 siColIdxId = new short[] { 1, 2, 3 } 
 } 
  } ;
 MAPTXPLAN_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "MAPTXPLAN" ,
 siNumCol = 4, 
 lRecSize = 49, 
 lBufSize = 66, 
 pColumn = MAPTXPLAN_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = MAPTXPLAN_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> MAPTXPLAN_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> MAPTXPLAN_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl MAPTXPLAN_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return MAPTXPLAN_tab ;
 } 
}
/// <summary>
/// Descriptors for MATCAT, a single-column table whose only column is also the whole key.
/// </summary>
public class MATCAT
{
  public MATCAT ()
 {
 MATCAT_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
MATCAT_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Category", siType = 1, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16, } ) ;
 MATCAT_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 szTableName = "MATCAT" ,
 siIdxId = 1, 
 szName = "MATCAT_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 18, 
 siColIdxId = new short[] { 1 } 
 } 
  } ;
 // With its one column ending at 16, lRecSize is 18. lBufSize equals lRecSize only in this table;
 // elsewhere it is larger.
 MATCAT_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "MATCAT" ,
 siNumCol = 1, 
 lRecSize = 18, 
 lBufSize = 18, 
 pColumn = MATCAT_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = MATCAT_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> MATCAT_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> MATCAT_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl MATCAT_tab { get; set; } 
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return MATCAT_tab ;
 } 
}
/// <summary>
/// Descriptors for MATERIAL; its Category column has the same siType, lPrec and lMaxLen as MATCAT's
/// Category.
/// </summary>
public class MATERIAL
{
  public MATERIAL ()
 {
 MATERIAL_col = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> (); 
MATERIAL_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Material", siType = 96, lPrec = 20, lBegPos = 0, lEndPos = 21, lMaxLen = 21, } ) ; 
MATERIAL_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Category", siType = 1, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16, } ) ; 
MATERIAL_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "UnitDesc", siType = 96, lPrec = 10, lBegPos = 41, lEndPos = 52, lMaxLen = 11, } ) ; 
// MatCostPerUnit ends at 62, so lRecSize below is 64.
MATERIAL_col . Add ( new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "MatCostPerUnit", siType = 2, lPrec = 0, lBegPos = 54, lEndPos = 62, lMaxLen = 8, } ) ;
 MATERIAL_idx = new List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> () {
new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex 
 { 
 // Keyed on Material alone: lMaxLen 21 plus two gives lKeyLen 23.
 szTableName = "MATERIAL" ,
 siIdxId = 1, 
 szName = "MATERIAL_PRIMARY" ,
 siPrimary = 1, 
 siUnique = 1, 
 siFldsInKey = 1, 
 lKeyLen = 23, 
 siColIdxId = new short[] { 1 } 
 } 
  } ;
 MATERIAL_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl  { 
 szTableName = "MATERIAL" ,
 siNumCol = 4, 
 lRecSize = 64, 
 lBufSize = 74, 
 pColumn = MATERIAL_col, 
 siNumIdx= 1, 
 siPrimaryIdx= 0, 
 pIndex = MATERIAL_idx 
 } ;
 } 
 public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> MATERIAL_col { get; set; }  public List <DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> MATERIAL_idx { get; set; }  public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl MATERIAL_tab { get; set; } 
 /// <summary>
 /// As in the other tables, this returns the descriptor built once in the constructor, sharing its
 /// lists with MATERIAL_col and MATERIAL_idx.
 /// </summary>
 public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn (){
 return MATERIAL_tab ;
 } 
}
}
