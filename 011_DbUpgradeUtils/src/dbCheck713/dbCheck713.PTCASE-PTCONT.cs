/*
 * Builds fixed schema descriptors for five tables, one class per table. Each constructor fills a
 * list of column entries, then a list of index entries, then a table entry that carries both lists
 * along with counts and sizes. Callers create an instance and read the finished table entry
 * through GetTableDefn. Every value is a literal, and nothing is read or computed at run time.
 * Within each table, columns sit back to back with a two-byte gap, and the record size is the last
 * column's end position plus two.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
/// <summary>
/// Column, index and table descriptors for PTCASE. All three properties are public and settable, so
/// they hold the constructor's values only until something assigns over them.
/// </summary>
public class PTCASE
{
public List<stHdrOO4Ocol> PTCASE_col { get; set; }
public List<stHdrOO4Oindex> PTCASE_idx { get; set; }
public stHdrOO4Otbl PTCASE_tab { get; set; }
/// <summary>
/// Returns whatever PTCASE_tab holds now. Right after construction, that is the entry built at the
/// end of the constructor, whose pColumn and pIndex were set from the two lists.
/// </summary>
public stHdrOO4Otbl GetTableDefn()
{
return PTCASE_tab;
}
public PTCASE()
{
// Offsets follow one rule: each lBegPos is the previous lEndPos plus 2, and lMaxLen equals lEndPos
// minus lBegPos. For example, SiteName begins at 37+2=39 and ends at 39+31=70. Where lMaxLen is
// not 8, it is lPrec plus 1, so 30 gives 31 and 6 gives 7.
PTCASE_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol {siColId=1, szName="PtCase", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol {siColId=3, szName="CaseType", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
new stHdrOO4Ocol {siColId=4, szName="CreationDate", siType=12, lPrec=1, lBegPos=29, lEndPos=37, lMaxLen=8 },
new stHdrOO4Ocol {siColId=5, szName="SiteName", siType=1, lPrec=30, lBegPos=39, lEndPos=70, lMaxLen=31 },
new stHdrOO4Ocol {siColId=6, szName="ProdType", siType=96, lPrec=1, lBegPos=72, lEndPos=74, lMaxLen=2 },
new stHdrOO4Ocol {siColId=7, szName="ExamDate", siType=12, lPrec=1, lBegPos=76, lEndPos=84, lMaxLen=8 },
new stHdrOO4Ocol {siColId=8, szName="StartDate", siType=12, lPrec=1, lBegPos=86, lEndPos=94, lMaxLen=8 },
new stHdrOO4Ocol {siColId=9, szName="CompleteDate", siType=12, lPrec=1, lBegPos=96, lEndPos=104, lMaxLen=8 },
new stHdrOO4Ocol {siColId=10, szName="Deleted", siType=2, lPrec=5, lBegPos=106, lEndPos=114, lMaxLen=8 },
new stHdrOO4Ocol {siColId=11, szName="Audit", siType=2, lPrec=10, lBegPos=116, lEndPos=124, lMaxLen=8 },
};
List<stHdrOO4Oindex> idxTT = new List<stHdrOO4Oindex>();
// siColIdxId holds siColId values, not list positions, so 2 selects Patient. In this file lKeyLen
// is always 10 per key field.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASE", siIdxId=1, szName="PTCASE_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2, } } );
// The table entry below gives siPrimaryIdx as this entry's zero-based list position, which is 1
// because it is second, not its siIdxId of 2.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASE", siIdxId=2, szName="PTCASE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1, } } );
PTCASE_idx = idxTT;
// This must come after both lists are assigned, or pColumn and pIndex would be null. siNumCol and
// siNumIdx repeat the list counts, 11 and 2, and nothing here updates them if a list changes.
// lRecSize 126 is Audit's end of 124 plus 2.
PTCASE_tab = new stHdrOO4Otbl{szTableName="PTCASE", siNumCol=11, lRecSize=126, lBufSize=170, pColumn=PTCASE_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PTCASE_idx } ;
}
}
/// <summary>
/// PTCASEH repeats PTCASE's columns behind a leading PtCaseH column, so each later offset is 10
/// higher than in PTCASE; for example, Audit moves from 116 to 126.
/// </summary>
public class PTCASEH
{
public List<stHdrOO4Ocol> PTCASEH_col { get; set; }
public List<stHdrOO4Oindex> PTCASEH_idx { get; set; }
public stHdrOO4Otbl PTCASEH_tab { get; set; }
public stHdrOO4Otbl GetTableDefn()
{
return PTCASEH_tab;
}
public PTCASEH()
{
PTCASEH_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol {siColId=1, szName="PtCaseH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol {siColId=2, szName="PtCase", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol {siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol {siColId=4, szName="CaseType", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 },
new stHdrOO4Ocol {siColId=5, szName="CreationDate", siType=12, lPrec=1, lBegPos=39, lEndPos=47, lMaxLen=8 },
new stHdrOO4Ocol {siColId=6, szName="SiteName", siType=1, lPrec=30, lBegPos=49, lEndPos=80, lMaxLen=31 },
new stHdrOO4Ocol {siColId=7, szName="ProdType", siType=96, lPrec=1, lBegPos=82, lEndPos=84, lMaxLen=2 },
new stHdrOO4Ocol {siColId=8, szName="ExamDate", siType=12, lPrec=1, lBegPos=86, lEndPos=94, lMaxLen=8 },
new stHdrOO4Ocol {siColId=9, szName="StartDate", siType=12, lPrec=1, lBegPos=96, lEndPos=104, lMaxLen=8 },
new stHdrOO4Ocol {siColId=10, szName="CompleteDate", siType=12, lPrec=1, lBegPos=106, lEndPos=114, lMaxLen=8 },
new stHdrOO4Ocol {siColId=11, szName="Deleted", siType=2, lPrec=5, lBegPos=116, lEndPos=124, lMaxLen=8 },
new stHdrOO4Ocol {siColId=12, szName="Audit", siType=2, lPrec=10, lBegPos=126, lEndPos=134, lMaxLen=8 },
};
List<stHdrOO4Oindex> idxTT = new List<stHdrOO4Oindex>();
// Here the primary index is the first list entry, which is why the table entry below uses
// siPrimaryIdx 0. The order of these Add calls and that value have to change together.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASEH", siIdxId=1, szName="PTCASEH_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1, } } );
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASEH", siIdxId=2, szName="PTCASEH_PTCASEKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2, } } );
PTCASEH_idx = idxTT;
// lRecSize 136 is Audit's end of 134 plus 2, and siNumCol 12 matches the column list.
PTCASEH_tab = new stHdrOO4Otbl{szTableName="PTCASEH", siNumCol=12, lRecSize=136, lBufSize=186, pColumn=PTCASEH_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PTCASEH_idx } ;
}
}
public class PTCASEJT
{
public List<stHdrOO4Ocol> PTCASEJT_col { get; set; }
public List<stHdrOO4Oindex> PTCASEJT_idx { get; set; }
public stHdrOO4Otbl PTCASEJT_tab { get; set; }
public stHdrOO4Otbl GetTableDefn()
{
return PTCASEJT_tab;
}
public PTCASEJT()
{
PTCASEJT_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol {siColId=1, szName="PtCase", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol {siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol {siColId=3, szName="Id", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol {siColId=4, szName="NeedAnesVitals", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
};
List<stHdrOO4Oindex> idxTT = new List<stHdrOO4Oindex>();
// A composite key over PtCase, Type and Id, given as siColId 1, 2 and 3. Three fields at 10 each
// give lKeyLen 30.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASEJT", siIdxId=1, szName="PTCASEJT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=30, siColIdxId=new short[]{ 1, 2, 3, } } );
// A secondary key over Type and Id only, so siFldsInKey is 2 and lKeyLen is 20.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCASEJT", siIdxId=2, szName="PTCASEJT_TYPEKEY", siPrimary=0, siUnique=0, siFldsInKey=2, lKeyLen=20, siColIdxId=new short[]{ 2, 3, } } );
PTCASEJT_idx = idxTT;
// lRecSize 40 is NeedAnesVitals' end of 38 plus 2. siPrimaryIdx 0 matches PTCASEJT_PRIMARY being
// the first Add.
PTCASEJT_tab = new stHdrOO4Otbl{szTableName="PTCASEJT", siNumCol=4, lRecSize=40, lBufSize=58, pColumn=PTCASEJT_col, siNumIdx=2, siPrimaryIdx=0, pIndex=PTCASEJT_idx } ;
}
}
/// <summary>
/// PTCONHIS holds PTCONT's columns behind two leading ones, ContactHis and HistoryType, so its
/// offsets run 20 higher; Note spans 60 to 4061 in PTCONT and 80 to 4081 here.
/// </summary>
public class PTCONHIS
{
public List<stHdrOO4Ocol> PTCONHIS_col { get; set; }
public List<stHdrOO4Oindex> PTCONHIS_idx { get; set; }
public stHdrOO4Otbl PTCONHIS_tab { get; set; }
public stHdrOO4Otbl GetTableDefn()
{
return PTCONHIS_tab;
}
public PTCONHIS()
{
// Note spans 4001 bytes, which is lPrec 4000 plus 1. Every column after it therefore starts past
// offset 4080, and the record grows to 4132.
PTCONHIS_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol {siColId=1, szName="ContactHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol {siColId=2, szName="HistoryType", siType=2, lPrec=5, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol {siColId=3, szName="Contact", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol {siColId=4, szName="Patient", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol {siColId=5, szName="Date", siType=12, lPrec=1, lBegPos=40, lEndPos=48, lMaxLen=8 },
new stHdrOO4Ocol {siColId=6, szName="Time", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
new stHdrOO4Ocol {siColId=7, szName="User", siType=2, lPrec=10, lBegPos=60, lEndPos=68, lMaxLen=8 },
new stHdrOO4Ocol {siColId=8, szName="StationId", siType=2, lPrec=10, lBegPos=70, lEndPos=78, lMaxLen=8 },
new stHdrOO4Ocol {siColId=9, szName="Note", siType=1, lPrec=4000, lBegPos=80, lEndPos=4081, lMaxLen=4001 },
new stHdrOO4Ocol {siColId=10, szName="Deleted", siType=2, lPrec=5, lBegPos=4083, lEndPos=4091, lMaxLen=8 },
new stHdrOO4Ocol {siColId=11, szName="NoteCode", siType=96, lPrec=6, lBegPos=4093, lEndPos=4100, lMaxLen=7 },
new stHdrOO4Ocol {siColId=12, szName="ContactDate", siType=12, lPrec=1, lBegPos=4102, lEndPos=4110, lMaxLen=8 },
new stHdrOO4Ocol {siColId=13, szName="ContactTime", siType=2, lPrec=10, lBegPos=4112, lEndPos=4120, lMaxLen=8 },
new stHdrOO4Ocol {siColId=14, szName="ContactUser", siType=2, lPrec=10, lBegPos=4122, lEndPos=4130, lMaxLen=8 },
};
List<stHdrOO4Oindex> idxTT = new List<stHdrOO4Oindex>();
// The first index keys on Contact (siColId 3), not on the table's own ContactHis column. The
// primary index comes second.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCONHIS", siIdxId=1, szName="PTCONHIS_CONTACTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 3, } } );
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCONHIS", siIdxId=2, szName="PTCONHIS_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1, } } );
PTCONHIS_idx = idxTT;
// siPrimaryIdx 1 points at PTCONHIS_PRIMARY's list position, and lRecSize 4132 is ContactUser's
// end of 4130 plus 2.
PTCONHIS_tab = new stHdrOO4Otbl{szTableName="PTCONHIS", siNumCol=14, lRecSize=4132, lBufSize=4194, pColumn=PTCONHIS_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PTCONHIS_idx } ;
}
}
/// <summary>
/// PTCONT follows the same build order as the other classes: columns, then indexes, then the table
/// entry that refers to both.
/// </summary>
public class PTCONT
{
public List<stHdrOO4Ocol> PTCONT_col { get; set; }
public List<stHdrOO4Oindex> PTCONT_idx { get; set; }
public stHdrOO4Otbl PTCONT_tab { get; set; }
public stHdrOO4Otbl GetTableDefn()
{
return PTCONT_tab;
}
public PTCONT()
{
// The offset rule matches PTCASE: each begin is the previous end plus 2, so Deleted starts at
// 4061+2=4063.
PTCONT_col = new List<stHdrOO4Ocol>
{
new stHdrOO4Ocol {siColId=1, szName="Contact", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol {siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol {siColId=3, szName="Date", siType=12, lPrec=1, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol {siColId=4, szName="Time", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol {siColId=5, szName="User", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 },
new stHdrOO4Ocol {siColId=6, szName="StationId", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 },
new stHdrOO4Ocol {siColId=7, szName="Note", siType=1, lPrec=4000, lBegPos=60, lEndPos=4061, lMaxLen=4001 },
new stHdrOO4Ocol {siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=4063, lEndPos=4071, lMaxLen=8 },
new stHdrOO4Ocol {siColId=9, szName="NoteCode", siType=96, lPrec=6, lBegPos=4073, lEndPos=4080, lMaxLen=7 },
new stHdrOO4Ocol {siColId=10, szName="ContactDate", siType=12, lPrec=1, lBegPos=4082, lEndPos=4090, lMaxLen=8 },
new stHdrOO4Ocol {siColId=11, szName="ContactTime", siType=2, lPrec=10, lBegPos=4092, lEndPos=4100, lMaxLen=8 },
new stHdrOO4Ocol {siColId=12, szName="ContactUser", siType=2, lPrec=10, lBegPos=4102, lEndPos=4110, lMaxLen=8 },
};
List<stHdrOO4Oindex> idxTT = new List<stHdrOO4Oindex>();
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCONT", siIdxId=1, szName="PTCONT_PATIENTKEY", siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 2, } } );
// Because the primary key is added second, the table entry below must use siPrimaryIdx 1.
idxTT.Add( new stHdrOO4Oindex{szTableName="PTCONT", siIdxId=2, szName="PTCONT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10, siColIdxId=new short[]{ 1, } } );
PTCONT_idx = idxTT;
// lRecSize 4112 is ContactUser's end of 4110 plus 2, and siNumCol 12 and siNumIdx 2 match the two
// lists above.
PTCONT_tab = new stHdrOO4Otbl{szTableName="PTCONT", siNumCol=12, lRecSize=4112, lBufSize=4162, pColumn=PTCONT_col, siNumIdx=2, siPrimaryIdx=1, pIndex=PTCONT_idx } ;
}
}
}
