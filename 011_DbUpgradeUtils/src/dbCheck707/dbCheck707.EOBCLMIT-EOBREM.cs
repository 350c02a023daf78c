/*
 * Builds fixed schema descriptions for five tables. Each class's constructor fills a list of
 * column descriptors, then a list of index descriptors, then a table descriptor that points at
 * both lists; GetTableDefn hands that table descriptor to callers. Every value is a literal;
 * nothing is read from a database here. The three pieces must be built in that order, because the
 * table descriptor takes the list references at the moment it is initialized. The column count,
 * index count and primary index position in each table descriptor are written by hand and must be
 * kept in step with the lists.
 */
using System.Collections.Generic;
using System.Data.Odbc;
using DbUpgradeUtils.dbCheckShared;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck707
{
    #region Class EOBCLMIT
    /// <summary>
    /// Describes the EOBCLMIT table with 31 columns and two indexes. It is the only class here
    /// whose primary index is not first in its index list.
    /// </summary>
    public class EOBCLMIT
    {
        /// <summary>
        /// Column descriptors in siColId order. Index descriptors refer to columns by these 1-based
        /// siColId values.
        /// </summary>
        public List<stHdrOO4Ocol> EOBCLMIT_col { get; set; }
        public List<stHdrOO4Oindex> EOBCLMIT_idx { get; set; }
        public stHdrOO4Otbl EOBCLMIT_tab { get; set; }
        /// <summary>
        /// Returns the descriptor built by the constructor, whose pColumn and pIndex are the same
        /// list objects as EOBCLMIT_col and EOBCLMIT_idx. Assigning a new list to either property
        /// later does not change what this returns.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return EOBCLMIT_tab; }
        public EOBCLMIT()
        {
            // Each column's lBegPos is the previous lEndPos plus 2; for example, EOBClmIt ends at
            // 8, so EOBClaim starts at 10. Type 2 and 12 columns take lMaxLen 8 and span 8
            // positions. Type 1 columns take lMaxLen one more than lPrec, so ErrDesc, with lPrec
            // 255, has lMaxLen 256 and runs from 70 to 326. Changing a width means shifting every
            // later column.
            List<stHdrOO4Ocol> l = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId =1,szName="EOBClmIt",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =2,szName="EOBClaim",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =3,szName="TrxType",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =4,szName="OrigRecNo",siType=2,lPrec=10,lBegPos=30,lEndPos=38,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =5,szName="EOBType",siType=2,lPrec=5,lBegPos=40,lEndPos=48,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =6,szName="ProcessType",siType=2,lPrec=5,lBegPos=50,lEndPos=58,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =7,szName="ErrCode",siType=2,lPrec=5,lBegPos=60,lEndPos=68,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =8,szName="ErrDesc",siType=1,lPrec=255,lBegPos=70,lEndPos=326,lMaxLen=256},
                new stHdrOO4Ocol() { siColId =9,szName="ServiceIdQual",siType=1,lPrec=2,lBegPos=328,lEndPos=331,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =10,szName="ServiceId",siType=1,lPrec=48,lBegPos=333,lEndPos=382,lMaxLen=49},
                new stHdrOO4Ocol() { siColId =11,szName="ProcMod",siType=1,lPrec=2,lBegPos=384,lEndPos=387,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =12,szName="ProcMod2",siType=1,lPrec=2,lBegPos=389,lEndPos=392,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =13,szName="ProcMod3",siType=1,lPrec=2,lBegPos=394,lEndPos=397,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =14,szName="ProcMod4",siType=1,lPrec=2,lBegPos=399,lEndPos=402,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =15,szName="LineItmChrgAmt",siType=2,lPrec=0,lBegPos=404,lEndPos=412,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =16,szName="LineItmPmtAmt",siType=2,lPrec=0,lBegPos=414,lEndPos=422,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =17,szName="NUBCRevCode",siType=1,lPrec=48,lBegPos=424,lEndPos=473,lMaxLen=49},
                new stHdrOO4Ocol() { siColId =18,szName="UnitsSvcPaidCnt",siType=2,lPrec=5,lBegPos=475,lEndPos=483,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =19,szName="ServiceIdQual2",siType=1,lPrec=2,lBegPos=485,lEndPos=488,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =20,szName="ServiceId2",siType=1,lPrec=48,lBegPos=490,lEndPos=539,lMaxLen=49},
                new stHdrOO4Ocol() { siColId =21,szName="Proc2Mod",siType=1,lPrec=2,lBegPos=541,lEndPos=544,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =22,szName="Proc2Mod2",siType=1,lPrec=2,lBegPos=546,lEndPos=549,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =23,szName="Proc2Mod3",siType=1,lPrec=2,lBegPos=551,lEndPos=554,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =24,szName="Proc2Mod4",siType=1,lPrec=2,lBegPos=556,lEndPos=559,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =25,szName="ProcDesc",siType=1,lPrec=80,lBegPos=561,lEndPos=642,lMaxLen=81},
                new stHdrOO4Ocol() { siColId =26,szName="OrigUnitsSvcCnt",siType=2,lPrec=5,lBegPos=644,lEndPos=652,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =27,szName="DateStart",siType=12,lPrec=1,lBegPos=654,lEndPos=662,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =28,szName="DateEnd",siType=12,lPrec=1,lBegPos=664,lEndPos=672,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =29,szName="LocationNum",siType=1,lPrec=50,lBegPos=674,lEndPos=725,lMaxLen=51},
                new stHdrOO4Ocol() { siColId =30,szName="LineItemCtrl",siType=1,lPrec=50,lBegPos=727,lEndPos=778,lMaxLen=51},
                new stHdrOO4Ocol() { siColId =31,szName="PolicyFormId",siType=1,lPrec=50,lBegPos=780,lEndPos=831,lMaxLen=51},
            };
            EOBCLMIT_col = l;
            var idx = new List<stHdrOO4Oindex>();
            // Non-unique secondary index over EOBClaim (siColId 2) and ErrCode (siColId 7).
            // siFldsInKey is kept equal to the length of siColIdxId.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCLMIT", siIdxId = 1, szName = "EOBCLMIT_EOBCLAIM", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] { 2, 7 } });
            // The primary, unique key is EOBClmIt alone. Because it is added second, the table
            // descriptor below sets siPrimaryIdx to 1, its zero-based position in this list, even
            // though its siIdxId is 2.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBCLMIT", siIdxId = 2, szName = "EOBCLMIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBCLMIT_idx = idx;
            // Built last because pColumn and pIndex take whatever the two properties hold right
            // now; built earlier, they would be null. siNumCol 31 and siNumIdx 2 repeat the list
            // counts, and lRecSize 833 is the last column's lEndPos of 831 plus 2.
            EOBCLMIT_tab = new stHdrOO4Otbl()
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
    #endregion
    #region Class EOBFILE
    /// <summary>
    /// Describes the EOBFILE table: five columns, a primary index on EOBFile, and a second unique
    /// index with no key columns.
    /// </summary>
    public class EOBFILE
    {
        public List<stHdrOO4Ocol> EOBFILE_col { get; set; }
        public List<stHdrOO4Oindex> EOBFILE_idx { get; set; }
        public stHdrOO4Otbl EOBFILE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EOBFILE_tab; }
        public EOBFILE()
        {
            // Uses the same layout rule, with 2-position gaps between columns. CONTENT, of type
            // 113, spans 484 positions from 278 to 762, so Audit starts at 764 and the record size
            // comes to 774.
            List<stHdrOO4Ocol> l = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId =1,szName="EOBFile",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =2,szName="EOBDate",siType=12,lPrec=1,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =3,szName="FileName",siType=1,lPrec=255,lBegPos=20,lEndPos=276,lMaxLen=256},
                new stHdrOO4Ocol() { siColId =4,szName="CONTENT",siType=113,lPrec=1,lBegPos=278,lEndPos=762,lMaxLen=484},
                new stHdrOO4Ocol() { siColId =5,szName="Audit",siType=2,lPrec=10,lBegPos=764,lEndPos=772,lMaxLen=8},
            };
            EOBFILE_col = l;
            var idx = new List<stHdrOO4Oindex>();
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBFILE", siIdxId = 1, szName = "EOBFILE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This index lists zero fields and gives siColIdxId an empty array, not null, so
            // looping over its key columns does nothing. Its siPrimary is 0, so it is not taken as
            // the primary index.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBFILE", siIdxId = 2, szName = "SYS_IL0000035055C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[0] });
            EOBFILE_idx = idx;
            // siPrimaryIdx 0 points at EOBFILE_PRIMARY, first in the list. lRecSize is Audit's
            // lEndPos of 772 plus 2.
            EOBFILE_tab = new stHdrOO4Otbl()
            {
                szTableName = "EOBFILE",
                siNumCol = 5,
                lRecSize = 774,
                lBufSize = 786,
                pColumn = EOBFILE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = EOBFILE_idx
            };
        }
    }
    #endregion
    #region Class EOBOPT
    /// <summary>
    /// Describes the EOBOPT table: seven columns with a single index keyed by PayeeIdCode alone.
    /// </summary>
    public class EOBOPT
    {
        public List<stHdrOO4Ocol> EOBOPT_col { get; set; }
        public List<stHdrOO4Oindex> EOBOPT_idx { get; set; }
        public stHdrOO4Otbl EOBOPT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EOBOPT_tab; }
        public EOBOPT()
        {
            // Type 96 columns take lMaxLen one more than lPrec. PayeeIdCode, with lPrec 15, has
            // lMaxLen 16 and ends at 16, so EDIPmtCode starts at 18.
            List<stHdrOO4Ocol> l = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId =1,szName="PayeeIdCode",siType=96,lPrec=15,lBegPos=0,lEndPos=16,lMaxLen=16},
                new stHdrOO4Ocol() { siColId =2,szName="EDIPmtCode",siType=96,lPrec=6,lBegPos=18,lEndPos=25,lMaxLen=7},
                new stHdrOO4Ocol() { siColId =3,szName="EDIEFTCode",siType=96,lPrec=6,lBegPos=27,lEndPos=34,lMaxLen=7},
                new stHdrOO4Ocol() { siColId =4,szName="EDIUnderPayMode",siType=2,lPrec=5,lBegPos=36,lEndPos=44,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =5,szName="EDIOverPayMode",siType=2,lPrec=5,lBegPos=46,lEndPos=54,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =6,szName="DefaultDBAdjust",siType=96,lPrec=6,lBegPos=56,lEndPos=63,lMaxLen=7},
                new stHdrOO4Ocol() { siColId =7,szName="DefaultCRAdjust",siType=96,lPrec=6,lBegPos=65,lEndPos=72,lMaxLen=7},
            };
            EOBOPT_col = l;
            var idx = new List<stHdrOO4Oindex>();
            // The key column is PayeeIdCode (siColId 1). lKeyLen is 18 here rather than the 10
            // used on the other primary keys, so copying an index line between classes needs this
            // value rechecked.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBOPT", siIdxId = 1, szName = "EOBOPT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });
            EOBOPT_idx = idx;
            // With one index, siNumIdx is 1 and siPrimaryIdx is 0. lRecSize 74 is
            // DefaultCRAdjust's lEndPos of 72 plus 2.
            EOBOPT_tab = new stHdrOO4Otbl()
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
    #endregion
    #region Class EOBQTY
    /// <summary>
    /// Describes the EOBQTY table: five columns carrying EOBClaim and EOBClmIt values alongside a
    /// qualifier and a quantity, with a primary index on EOBQty.
    /// </summary>
    public class EOBQTY
    {
        public List<stHdrOO4Ocol> EOBQTY_col { get; set; }
        public List<stHdrOO4Oindex> EOBQTY_idx { get; set; }
        public stHdrOO4Otbl EOBQTY_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EOBQTY_tab; }
        public EOBQTY()
        {
            // Qualifier, of type 96 with lPrec 2, takes lMaxLen 3 and ends at 33, so Quantity runs
            // from 35 to 43.
            List<stHdrOO4Ocol> l = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId =1,szName="EOBQty",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =2,szName="EOBClaim",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =3,szName="EOBClmIt",siType=2,lPrec=10,lBegPos=20,lEndPos=28,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =4,szName="Qualifier",siType=96,lPrec=2,lBegPos=30,lEndPos=33,lMaxLen=3},
                new stHdrOO4Ocol() { siColId =5,szName="Quantity",siType=2,lPrec=0,lBegPos=35,lEndPos=43,lMaxLen=8},
            };
            EOBQTY_col = l;
            var idx = new List<stHdrOO4Oindex>();
            // Only the EOBQty column is indexed; no index here covers EOBClaim or EOBClmIt.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBQTY", siIdxId = 1, szName = "EOBQTY_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBQTY_idx = idx;
            // lRecSize 45 is Quantity's lEndPos of 43 plus 2. siNumCol 5 and siNumIdx 1 match the
            // list sizes.
            EOBQTY_tab = new stHdrOO4Otbl()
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
    #endregion
    #region Class EOBREM
    /// <summary>
    /// Describes the EOBREM table: three columns pairing a RARemark code with an EOBClmIt value,
    /// keyed on EOBRem.
    /// </summary>
    public class EOBREM
    {
        public List<stHdrOO4Ocol> EOBREM_col { get; set; }
        public List<stHdrOO4Oindex> EOBREM_idx { get; set; }
        public stHdrOO4Otbl EOBREM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return EOBREM_tab; }
        public EOBREM()
        {
            // EOBRem and EOBClmIt take 8 positions each, with a 2-position gap between them.
            // RARemark has lPrec 6 and lMaxLen 7 and ends at 27.
            List<stHdrOO4Ocol> l = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId =1,szName="EOBRem",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =2,szName="EOBClmIt",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8},
                new stHdrOO4Ocol() { siColId =3,szName="RARemark",siType=96,lPrec=6,lBegPos=20,lEndPos=27,lMaxLen=7},
            };
            EOBREM_col = l;
            var idx = new List<stHdrOO4Oindex>();
            // The primary key is EOBRem alone; the 1 in siColIdxId is its siColId.
            idx.Add(new stHdrOO4Oindex() { szTableName = "EOBREM", siIdxId = 1, szName = "EOBREM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            EOBREM_idx = idx;
            // lRecSize 29 is RARemark's lEndPos of 27 plus 2. siPrimaryIdx 0 is the position of
            // EOBREM_PRIMARY in the single-entry index list.
            EOBREM_tab = new stHdrOO4Otbl()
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
    #endregion
}
