/*
 * Describes seven tables as in-memory schema objects. Each class's constructor fills a column list
 * and an index list, then builds a table header that points back at both, and GetTableDefn returns
 * that header. Columns are packed in order: each lBegPos is the previous lEndPos plus 2, each
 * lEndPos is lBegPos plus lMaxLen, and lRecSize is the last lEndPos plus 2. Indexes name their key
 * columns by siColId, and siPrimaryIdx is the zero-based place in the index list of the entry
 * flagged siPrimary. Classes share no state, and each instance builds its own lists.
 */
using System;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{ 
    /// <summary>
    /// Every property of a new instance is already filled by the constructor, so callers can ask
    /// for GetTableDefn straight away.
    /// </summary>
    public class PTPRODH
     {
        public List<stHdrOO4Ocol> PTPRODH_col { get; set; }
        public List<stHdrOO4Oindex> PTPRODH_idx { get; set; }
        /// <summary>
        /// Built last in the constructor, with pColumn and pIndex given the two lists above.
        /// </summary>
        public stHdrOO4Otbl PTPRODH_tab { get; set; }

        /// <summary>
        /// Returns whatever PTPRODH_tab holds at call time, so assigning a new header through the
        /// public setter changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTPRODH_tab; }

        public PTPRODH()
        {
            // Worked layout: Producer starts at 20 (Patient ends at 18, plus 2) and ends at 31 (20
            // plus lMaxLen 11). Note spans 161 to 4162 with lMaxLen 4001, which pushes Deleted to
            // 4164. The siType 96 and 1 columns here carry lMaxLen one above lPrec, as with
            // Discipline, 15 to 16.
            PTPRODH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="PtProdHistory", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="Producer", siType=96, lPrec=10, lBegPos=20, lEndPos=31, lMaxLen=11 },
new stHdrOO4Ocol(){siColId=4, szName="Date", siType=12, lPrec=1, lBegPos=33, lEndPos=41, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=5, szName="Action", siType=2, lPrec=5, lBegPos=43, lEndPos=51, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=6, szName="StartDate", siType=12, lPrec=1, lBegPos=53, lEndPos=61, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=7, szName="EndDate", siType=12, lPrec=1, lBegPos=63, lEndPos=71, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=8, szName="IsRestricted", siType=2, lPrec=5, lBegPos=73, lEndPos=81, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=9, szName="IsPrimary", siType=2, lPrec=5, lBegPos=83, lEndPos=91, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=10, szName="Discipline", siType=96, lPrec=15, lBegPos=93, lEndPos=109, lMaxLen=16 },
new stHdrOO4Ocol(){siColId=11, szName="Time", siType=2, lPrec=10, lBegPos=111, lEndPos=119, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=12, szName="CreateDate", siType=12, lPrec=1, lBegPos=121, lEndPos=129, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=13, szName="User", siType=2, lPrec=10, lBegPos=131, lEndPos=139, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=14, szName="StationId", siType=2, lPrec=10, lBegPos=141, lEndPos=149, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=15, szName="Id", siType=2, lPrec=10, lBegPos=151, lEndPos=159, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=16, szName="Note", siType=1, lPrec=4000, lBegPos=161, lEndPos=4162, lMaxLen=4001 },
new stHdrOO4Ocol(){siColId=17, szName="Deleted", siType=2, lPrec=5, lBegPos=4164, lEndPos=4172, lMaxLen=8 }};
            // The siIdxId values run 1 to 3 in the order of the Add calls, and the header's
            // siPrimaryIdx relies on this order.
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
l.Add(new stHdrOO4Oindex(){
szTableName="PTPRODH",
siIdxId=1,
szName="PTPRODH_ID",
siPrimary=0,
siUnique=0,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{15}
});
// The only index flagged unique, keyed on column 1, PtProdHistory.
l.Add(new stHdrOO4Oindex(){
szTableName="PTPRODH",
siIdxId=2,
szName="PTPRODH_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
// Composite key over Patient (siColId 2) then Producer (siColId 3), and siFldsInKey 2 matches the
// two entries in siColIdxId.
l.Add(new stHdrOO4Oindex(){
szTableName="PTPRODH",
siIdxId=3,
szName="PTPRODH_PTPRODKEY",
siPrimary=0,
siUnique=0,
siFldsInKey=2,
lKeyLen=23,
siColIdxId=new short[]{2,3}
});
            PTPRODH_idx = l;
            // Must come after both list assignments, because the initializer reads PTPRODH_col and
            // PTPRODH_idx and would store null if run earlier. siPrimaryIdx is 1 because
            // PTPRODH_PRIMARY is the second entry added, and lRecSize 4174 is Deleted's lEndPos
            // 4172 plus 2.
            PTPRODH_tab = new stHdrOO4Otbl()
{
szTableName = "PTPRODH",
siNumCol = 17,
lRecSize = 4174,
lBufSize = 4250,
pColumn = PTPRODH_col,
siNumIdx = 3,
siPrimaryIdx = 1,
pIndex = PTPRODH_idx
};        }
     }
    /// <summary>
    /// Has the same shape as PTPRODH: a column list, an index list and a header built from them.
    /// </summary>
    public class PTPSTHIS
     {
        public List<stHdrOO4Ocol> PTPSTHIS_col { get; set; }
        public List<stHdrOO4Oindex> PTPSTHIS_idx { get; set; }
        public stHdrOO4Otbl PTPSTHIS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTPSTHIS_tab; }

        public PTPSTHIS()
        {
            // All eighteen columns have lMaxLen 8 except PerProg and PerType (lPrec 6, lMaxLen 7),
            // so starts step by 10 except around those two: PerProg runs 30 to 37, PerType 39 to
            // 46, and PS1Score resumes at 48.
            PTPSTHIS_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="Id", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="PtPerSt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=4, szName="PerProg", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7 },
new stHdrOO4Ocol(){siColId=5, szName="PerType", siType=96, lPrec=6, lBegPos=39, lEndPos=46, lMaxLen=7 },
new stHdrOO4Ocol(){siColId=6, szName="PS1Score", siType=2, lPrec=5, lBegPos=48, lEndPos=56, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=7, szName="PS1Abnormal", siType=2, lPrec=5, lBegPos=58, lEndPos=66, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=8, szName="PS2Score", siType=2, lPrec=5, lBegPos=68, lEndPos=76, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=9, szName="PS2Abnormal", siType=2, lPrec=5, lBegPos=78, lEndPos=86, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=10, szName="PS3Score", siType=2, lPrec=5, lBegPos=88, lEndPos=96, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=11, szName="PS3Abnormal", siType=2, lPrec=5, lBegPos=98, lEndPos=106, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=12, szName="PS4Score", siType=2, lPrec=5, lBegPos=108, lEndPos=116, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=13, szName="PS4Abnormal", siType=2, lPrec=5, lBegPos=118, lEndPos=126, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=14, szName="PS5Score", siType=2, lPrec=5, lBegPos=128, lEndPos=136, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=15, szName="PS5Abnormal", siType=2, lPrec=5, lBegPos=138, lEndPos=146, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=16, szName="PS6Score", siType=2, lPrec=5, lBegPos=148, lEndPos=156, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=17, szName="PS6Abnormal", siType=2, lPrec=5, lBegPos=158, lEndPos=166, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=18, szName="Audit", siType=2, lPrec=10, lBegPos=168, lEndPos=176, lMaxLen=8 }};
            // Both non-primary indexes key a single column of lPrec 10, which gives lKeyLen 10
            // each.
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
l.Add(new stHdrOO4Oindex(){
szTableName="PTPSTHIS",
siIdxId=1,
szName="PTPSTHIS_PATIENT",
siPrimary=0,
siUnique=0,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{3}
});
// Primary unique key on Id (siColId 1); because it is the second index added, siPrimaryIdx is 1.
l.Add(new stHdrOO4Oindex(){
szTableName="PTPSTHIS",
siIdxId=2,
szName="PTPSTHIS_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
l.Add(new stHdrOO4Oindex(){
szTableName="PTPSTHIS",
siIdxId=3,
szName="PTPSTHIS_PTPERST",
siPrimary=0,
siUnique=0,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{2}
});
            PTPSTHIS_idx = l;
            // siNumCol 18 and siNumIdx 3 repeat the list counts and have to change together with
            // them; lRecSize 178 is Audit's lEndPos 176 plus 2.
            PTPSTHIS_tab = new stHdrOO4Otbl()
{
szTableName = "PTPSTHIS",
siNumCol = 18,
lRecSize = 178,
lBufSize = 274,
pColumn = PTPSTHIS_col,
siNumIdx = 3,
siPrimaryIdx = 1,
pIndex = PTPSTHIS_idx
};        }
     }
    /// <summary>
    /// Has no separate identifier column: rows are keyed by the Patient and Race pair.
    /// </summary>
    public class PTRACE
     {
        public List<stHdrOO4Ocol> PTRACE_col { get; set; }
        public List<stHdrOO4Oindex> PTRACE_idx { get; set; }
        public stHdrOO4Otbl PTRACE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTRACE_tab; }

        public PTRACE()
        {
            PTRACE_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="Patient", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="Race", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7 },
new stHdrOO4Ocol(){siColId=3, szName="Deleted", siType=2, lPrec=5, lBegPos=19, lEndPos=27, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=4, szName="Audit", siType=2, lPrec=10, lBegPos=29, lEndPos=37, lMaxLen=8 }};
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
// The lone index is marked primary and unique over Patient (siColId 1) and Race (siColId 2), so
// the header's siPrimaryIdx is 0.
l.Add(new stHdrOO4Oindex(){
szTableName="PTRACE",
siIdxId=1,
szName="PTRACE_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=2,
lKeyLen=19,
siColIdxId=new short[]{1,2}
});
            PTRACE_idx = l;
            // lRecSize 39 is Audit's lEndPos 37 plus 2.
            PTRACE_tab = new stHdrOO4Otbl()
{
szTableName = "PTRACE",
siNumCol = 4,
lRecSize = 39,
lBufSize = 50,
pColumn = PTRACE_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = PTRACE_idx
};        }
     }
    /// <summary>
    /// Has the columns of PTRACE plus a leading PtRaceH column, which alone forms the primary key
    /// instead of the Patient and Race pair.
    /// </summary>
    public class PTRACEH
     {
        public List<stHdrOO4Ocol> PTRACEH_col { get; set; }
        public List<stHdrOO4Oindex> PTRACEH_idx { get; set; }
        public stHdrOO4Otbl PTRACEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTRACEH_tab; }

        public PTRACEH()
        {
            // The extra leading column shifts every later position by 10, so Race starts at 20
            // here against 10 in PTRACE.
            PTRACEH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="PtRaceH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="Race", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 },
new stHdrOO4Ocol(){siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=29, lEndPos=37, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=39, lEndPos=47, lMaxLen=8 }};
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
l.Add(new stHdrOO4Oindex(){
szTableName="PTRACEH",
siIdxId=1,
szName="PTRACEH_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
            PTRACEH_idx = l;
            // lRecSize 49 is Audit's lEndPos 47 plus 2, ten more than PTRACE's 39 because of the
            // added column.
            PTRACEH_tab = new stHdrOO4Otbl()
{
szTableName = "PTRACEH",
siNumCol = 5,
lRecSize = 49,
lBufSize = 66,
pColumn = PTRACEH_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = PTRACEH_idx
};        }
     }
    /// <summary>
    /// Links PtRcGrp and PtRecall values under its own PtRcGrIH key.
    /// </summary>
    public class PTRCGRIH
     {
        public List<stHdrOO4Ocol> PTRCGRIH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRIH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRIH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTRCGRIH_tab; }

        public PTRCGRIH()
        {
            PTRCGRIH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="PtRcGrIH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="PtRecall", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 }};
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
// Added first, so siPrimaryIdx is 0 even though a second index follows.
l.Add(new stHdrOO4Oindex(){
szTableName="PTRCGRIH",
siIdxId=1,
szName="PTRCGRIH_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
// PtRcGrp and PtRecall are siType 2 columns of lPrec 10 each, and together they give lKeyLen 20.
l.Add(new stHdrOO4Oindex(){
szTableName="PTRCGRIH",
siIdxId=2,
szName="PTRCGRIH_PTRCGRPKEY",
siPrimary=0,
siUnique=0,
siFldsInKey=2,
lKeyLen=20,
siColIdxId=new short[]{2,3}
});
            PTRCGRIH_idx = l;
            // Five columns of lMaxLen 8 place Audit at 40 to 48, which gives lRecSize 50.
            PTRCGRIH_tab = new stHdrOO4Otbl()
{
szTableName = "PTRCGRIH",
siNumCol = 5,
lRecSize = 50,
lBufSize = 74,
pColumn = PTRCGRIH_col,
siNumIdx = 2,
siPrimaryIdx = 0,
pIndex = PTRCGRIH_idx
};        }
     }
    /// <summary>
    /// Has the same column positions as PTRCGRIH (five columns of lMaxLen 8, the last ending at
    /// 48), only under different names.
    /// </summary>
    public class PTRCGRP
     {
        public List<stHdrOO4Ocol> PTRCGRP_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRP_idx { get; set; }
        public stHdrOO4Otbl PTRCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTRCGRP_tab; }

        public PTRCGRP()
        {
            PTRCGRP_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="Patient", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="RcGroup", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=4, szName="Deleted", siType=2, lPrec=5, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=40, lEndPos=48, lMaxLen=8 }};
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
// The only index, on PtRcGrp (siColId 1), so it sits at position 0.
l.Add(new stHdrOO4Oindex(){
szTableName="PTRCGRP",
siIdxId=1,
szName="PTRCGRP_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
            PTRCGRP_idx = l;
            // lRecSize 50 and lBufSize 74 match PTRCGRIH because the two column layouts occupy
            // identical positions.
            PTRCGRP_tab = new stHdrOO4Otbl()
{
szTableName = "PTRCGRP",
siNumCol = 5,
lRecSize = 50,
lBufSize = 74,
pColumn = PTRCGRP_col,
siNumIdx = 1,
siPrimaryIdx = 0,
pIndex = PTRCGRP_idx
};        }
     }
    /// <summary>
    /// Has the columns of PTRCGRP plus a leading PtRcGrpH column, which takes over the primary key.
    /// </summary>
    public class PTRCGRPH
     {
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return PTRCGRPH_tab; }

        public PTRCGRPH()
        {
            // With one more 8-length column than PTRCGRP, each later field moves back by 10:
            // PtRcGrp starts at 10 here instead of 0.
            PTRCGRPH_col = new List<stHdrOO4Ocol>() {
new stHdrOO4Ocol(){siColId=1, szName="PtRcGrpH", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=2, szName="PtRcGrp", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=3, szName="Patient", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=4, szName="RcGroup", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=5, szName="Deleted", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 },
new stHdrOO4Ocol(){siColId=6, szName="Audit", siType=2, lPrec=10, lBegPos=50, lEndPos=58, lMaxLen=8 }};
            List<stHdrOO4Oindex> l = new List<stHdrOO4Oindex>();
l.Add(new stHdrOO4Oindex(){
szTableName="PTRCGRPH",
siIdxId=1,
szName="PTRCGRPH_PRIMARY",
siPrimary=1,
siUnique=1,
siFldsInKey=1,
lKeyLen=10,
siColIdxId=new short[]{1}
});
// Keys PtRcGrp then Patient, siColId 2 and 3; two lPrec 10 columns give lKeyLen 20.
l.Add(new stHdrOO4Oindex(){
szTableName="PTRCGRPH",
siIdxId=2,
szName="PTRCGRPH_PTRCGRPKEY",
siPrimary=0,
siUnique=0,
siFldsInKey=2,
lKeyLen=20,
siColIdxId=new short[]{2,3}
});
            PTRCGRPH_idx = l;
            // Six columns of lMaxLen 8 place Audit at 50 to 58, which gives lRecSize 60.
            // siPrimaryIdx is 0 because PTRCGRPH_PRIMARY was added first.
            PTRCGRPH_tab = new stHdrOO4Otbl()
{
szTableName = "PTRCGRPH",
siNumCol = 6,
lRecSize = 60,
lBufSize = 90,
pColumn = PTRCGRPH_col,
siNumIdx = 2,
siPrimaryIdx = 0,
pIndex = PTRCGRPH_idx
};        }
     }
}
