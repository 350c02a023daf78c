/*
 * Builds in-memory definitions for five tables (EOBCLMIT, EOBFILE, EOBOPT, EOBQTY and EOBREM), one
 * class per table, each filled from literal values in its constructor. Each constructor follows
 * the same order: it fills a column list, then an index list, then a table header that takes both
 * lists. After construction, GetTableDefn returns that header. The classes share no state, and
 * each instance builds its own lists. The layout numbers follow one packing rule, traced on
 * EOBCLMIT below and repeated by the other four classes.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
namespace DbUpgradeUtils.dbCheck711
{
    /// <summary>
    /// Describes the EOBCLMIT table with 31 columns and two indexes. It is the only table here with
    /// a second, non-unique index, and the only one whose primary index is not first in the list.
    /// </summary>
    public class EOBCLMIT
    {
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }
        /// <summary>
        /// Returns whatever EOBCLMIT_tab holds now. The property has a public setter, so a caller
        /// that replaced it gets the replacement, not the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBCLMIT_tab;
        }
        public EOBCLMIT()
        {
            // Each column spans lBegPos to lEndPos, which is lMaxLen bytes, and the next column
            // starts two past the previous end: EOBClmIt spans 0 to 8, so EOBClaim starts at 10.
            // For siType 1, lMaxLen is lPrec + 1; ErrDesc is 255 + 1 = 256, spanning 70 to 326.
            // siType 2 and 12 columns take 8 bytes whatever their lPrec. Changing one width means
            // shifting every later lBegPos and lEndPos, and also lRecSize.
            EOBCLMIT_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId=1, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=2, szName="EOBClaim", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=3, szName="TrxType", siType=2, lPrec=5, lBegPos=20, lEndPos=28, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=4, szName="OrigRecNo", siType=2, lPrec=10, lBegPos=30, lEndPos=38, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=5, szName="EOBType", siType=2, lPrec=5, lBegPos=40, lEndPos=48, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=6, szName="ProcessType", siType=2, lPrec=5, lBegPos=50, lEndPos=58, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=7, szName="ErrCode", siType=2, lPrec=5, lBegPos=60, lEndPos=68, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=8, szName="ErrDesc", siType=1, lPrec=255, lBegPos=70, lEndPos=326, lMaxLen=256 }
,
new stHdrOO4Ocol{ siColId=9, szName="ServiceIdQual", siType=1, lPrec=2, lBegPos=328, lEndPos=331, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=10, szName="ServiceId", siType=1, lPrec=48, lBegPos=333, lEndPos=382, lMaxLen=49 }
,
new stHdrOO4Ocol{ siColId=11, szName="ProcMod", siType=1, lPrec=2, lBegPos=384, lEndPos=387, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=12, szName="ProcMod2", siType=1, lPrec=2, lBegPos=389, lEndPos=392, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=13, szName="ProcMod3", siType=1, lPrec=2, lBegPos=394, lEndPos=397, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=14, szName="ProcMod4", siType=1, lPrec=2, lBegPos=399, lEndPos=402, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=15, szName="LineItmChrgAmt", siType=2, lPrec=0, lBegPos=404, lEndPos=412, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=16, szName="LineItmPmtAmt", siType=2, lPrec=0, lBegPos=414, lEndPos=422, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=17, szName="NUBCRevCode", siType=1, lPrec=48, lBegPos=424, lEndPos=473, lMaxLen=49 }
,
new stHdrOO4Ocol{ siColId=18, szName="UnitsSvcPaidCnt", siType=2, lPrec=5, lBegPos=475, lEndPos=483, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=19, szName="ServiceIdQual2", siType=1, lPrec=2, lBegPos=485, lEndPos=488, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=20, szName="ServiceId2", siType=1, lPrec=48, lBegPos=490, lEndPos=539, lMaxLen=49 }
,
new stHdrOO4Ocol{ siColId=21, szName="Proc2Mod", siType=1, lPrec=2, lBegPos=541, lEndPos=544, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=22, szName="Proc2Mod2", siType=1, lPrec=2, lBegPos=546, lEndPos=549, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=23, szName="Proc2Mod3", siType=1, lPrec=2, lBegPos=551, lEndPos=554, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=24, szName="Proc2Mod4", siType=1, lPrec=2, lBegPos=556, lEndPos=559, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=25, szName="ProcDesc", siType=1, lPrec=80, lBegPos=561, lEndPos=642, lMaxLen=81 }
,
new stHdrOO4Ocol{ siColId=26, szName="OrigUnitsSvcCnt", siType=2, lPrec=5, lBegPos=644, lEndPos=652, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=27, szName="DateStart", siType=12, lPrec=1, lBegPos=654, lEndPos=662, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=28, szName="DateEnd", siType=12, lPrec=1, lBegPos=664, lEndPos=672, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=29, szName="LocationNum", siType=1, lPrec=50, lBegPos=674, lEndPos=725, lMaxLen=51 }
,
new stHdrOO4Ocol{ siColId=30, szName="LineItemCtrl", siType=1, lPrec=50, lBegPos=727, lEndPos=778, lMaxLen=51 }
,
new stHdrOO4Ocol{ siColId=31, szName="PolicyFormId", siType=1, lPrec=50, lBegPos=780, lEndPos=831, lMaxLen=51 }
};
            // The position of each index in this list is what the header's siPrimaryIdx points at,
            // so reordering the list changes which index is taken as primary.
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();
            // siColIdxId names key columns by siColId (EOBClaim and ErrCode here), and siFldsInKey
            // must equal its length. lKeyLen is the sum of lMaxLen + 2 over the key columns: (8 +
            // 2) * 2 = 20.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBCLMIT",
                siIdxId = 1,
                szName = "EOBCLMIT_EOBCLAIM",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 2, 7 }
            });
            // This primary index sits second, at position 1, which is why the header below sets
            // siPrimaryIdx to 1. Its single 8-byte key column gives lKeyLen 8 + 2 = 10.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBCLMIT",
                siIdxId = 2,
                szName = "EOBCLMIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBCLMIT_idx = lsIdx;

            // siNumCol and siNumIdx repeat the list counts (31 and 2) and must be updated by hand
            // when the lists change. lRecSize is the last column's lEndPos plus 2: PolicyFormId
            // ends at 831, so 833. The header is built last because it reads EOBCLMIT_col and
            // EOBCLMIT_idx, which are still null until the assignments above run.
            EOBCLMIT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBCLMIT",
                siNumCol = 31,
                lRecSize = 833,
                lBufSize = 946,
                pColumn = EOBCLMIT_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EOBCLMIT_idx
            };

        }
    }
    /// <summary>
    /// Describes the EOBFILE table, with five columns and a single primary index on EOBFile.
    /// </summary>
    public class EOBFILE
    {
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }
        public stHdrOO4Otbl EOBFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBFILE_tab;
        }
        public EOBFILE()
        {
            // CONTENT (siType 113) is the one column whose lMaxLen of 484 follows neither the
            // lPrec + 1 rule nor the fixed 8. Its span of 278 to 762 still keeps the two-byte gap
            // on both sides, so Audit starts at 764.
            EOBFILE_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId=1, szName="EOBFile", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=2, szName="EOBDate", siType=12, lPrec=1, lBegPos=10, lEndPos=18, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=3, szName="FileName", siType=1, lPrec=255, lBegPos=20, lEndPos=276, lMaxLen=256 }
,
new stHdrOO4Ocol{ siColId=4, szName="CONTENT", siType=113, lPrec=1, lBegPos=278, lEndPos=762, lMaxLen=484 }
,
new stHdrOO4Ocol{ siColId=5, szName="Audit", siType=2, lPrec=10, lBegPos=764, lEndPos=772, lMaxLen=8 }
};
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();
            // The key is the 8-byte EOBFile column, so lKeyLen is 8 + 2 = 10.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBFILE",
                siIdxId = 1,
                szName = "EOBFILE_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBFILE_idx = lsIdx;

            // lRecSize 774 is Audit's lEndPos of 772 plus 2. siPrimaryIdx is 0 because the only
            // index is the primary one.
            EOBFILE_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBFILE_idx
            };

        }
    }
    /// <summary>
    /// Describes the EOBOPT table, keyed on PayeeIdCode, a siType 96 column rather than an 8-byte
    /// one.
    /// </summary>
    public class EOBOPT
    {
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }
        public stHdrOO4Otbl EOBOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBOPT_tab;
        }
        public EOBOPT()
        {
            // siType 96 columns follow the lPrec + 1 rule: PayeeIdCode is 15 + 1 = 16 bytes,
            // spanning 0 to 16, so EDIPmtCode starts at 18.
            EOBOPT_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId=1, szName="PayeeIdCode", siType=96, lPrec=15, lBegPos=0, lEndPos=16, lMaxLen=16 }
,
new stHdrOO4Ocol{ siColId=2, szName="EDIPmtCode", siType=96, lPrec=6, lBegPos=18, lEndPos=25, lMaxLen=7 }
,
new stHdrOO4Ocol{ siColId=3, szName="EDIEFTCode", siType=96, lPrec=6, lBegPos=27, lEndPos=34, lMaxLen=7 }
,
new stHdrOO4Ocol{ siColId=4, szName="EDIUnderPayMode", siType=2, lPrec=5, lBegPos=36, lEndPos=44, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=5, szName="EDIOverPayMode", siType=2, lPrec=5, lBegPos=46, lEndPos=54, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=6, szName="DefaultDBAdjust", siType=96, lPrec=6, lBegPos=56, lEndPos=63, lMaxLen=7 }
,
new stHdrOO4Ocol{ siColId=7, szName="DefaultCRAdjust", siType=96, lPrec=6, lBegPos=65, lEndPos=72, lMaxLen=7 }
};
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is PayeeIdCode's lMaxLen of 16 plus 2, the same rule that gives 10 for
            // the 8-byte keys in the other tables.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBOPT",
                siIdxId = 1,
                szName = "EOBOPT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 18,
                siColIdxId = new short[] { 1 }
            });
            EOBOPT_idx = lsIdx;

            // lRecSize 74 is DefaultCRAdjust's end of 72 plus 2, and the counts 7 and 1 match the
            // two lists above.
            EOBOPT_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBOPT",
                siNumCol = 7,
                lRecSize = 74,
                lBufSize = 98,
                pColumn = EOBOPT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBOPT_idx
            };

        }
    }
    /// <summary>
    /// Describes the EOBQTY table. Its EOBClaim and EOBClmIt columns share names with the EOBCLMIT
    /// columns used in that table's indexes, but nothing in this code links them, and neither is
    /// indexed here.
    /// </summary>
    public class EOBQTY
    {
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }
        public stHdrOO4Otbl EOBQTY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBQTY_tab;
        }
        public EOBQTY()
        {
            // Qualifier takes only 3 bytes (lPrec 2 + 1), spanning 30 to 33, so Quantity starts at
            // 35 rather than on a multiple of 10 like the columns before it.
            EOBQTY_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId=1, szName="EOBQty", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=2, szName="EOBClaim", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=3, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=4, szName="Qualifier", siType=96, lPrec=2, lBegPos=30, lEndPos=33, lMaxLen=3 }
,
new stHdrOO4Ocol{ siColId=5, szName="Quantity", siType=2, lPrec=0, lBegPos=35, lEndPos=43, lMaxLen=8 }
};
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();
            // Only EOBQty is indexed; with its 8-byte width, lKeyLen is 8 + 2 = 10.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBQTY",
                siIdxId = 1,
                szName = "EOBQTY_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBQTY_idx = lsIdx;

            // lRecSize 45 is Quantity's end of 43 plus 2.
            EOBQTY_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBQTY",
                siNumCol = 5,
                lRecSize = 45,
                lBufSize = 66,
                pColumn = EOBQTY_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBQTY_idx
            };

        }
    }
    /// <summary>
    /// Describes the EOBREM table, the smallest here, with three columns and a 29-byte record.
    /// </summary>
    public class EOBREM
    {
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }
        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }
        public stHdrOO4Otbl EOBREM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EOBREM_tab;
        }
        public EOBREM()
        {
            // RARemark spans 20 to 27 (lPrec 6 + 1 = 7 bytes), so lRecSize below is 27 + 2 = 29.
            EOBREM_col = new List<stHdrOO4Ocol> {
new stHdrOO4Ocol{ siColId=1, szName="EOBRem", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=2, szName="EOBClmIt", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8 }
,
new stHdrOO4Ocol{ siColId=3, szName="RARemark", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7 }
};
            List<stHdrOO4Oindex> lsIdx = new List<stHdrOO4Oindex>();
            // Only EOBRem is indexed; EOBClmIt has no index of its own in this table.
            lsIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "EOBREM",
                siIdxId = 1,
                szName = "EOBREM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            EOBREM_idx = lsIdx;

            // siNumCol 3 and siNumIdx 1 must match the two lists assigned above, and siPrimaryIdx
            // 0 points at the single index in EOBREM_idx.
            EOBREM_tab = new stHdrOO4Otbl
            {
                szTableName = "EOBREM",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 38,
                pColumn = EOBREM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = EOBREM_idx
            };

        }
    }
}
