//----------------------------------------------------------------------------
// DBCheck_705/T_TREATMET.cs
// Cols (31):
//   0  Auto                (2,  prec 10)
//   1  PId                 (2,  prec 10)
//   2  CodeId              (2,  prec 10)
//   3  Days                (2,  prec 10)
//   4  ModifiedDateTime    (12, prec 1)
//   5  PreId               (2,  prec 10)
//   6  User                (2,  prec 10)
//   7  Site                (2,  prec 5)
//   8  Status              (2,  prec 5)
//   9  Surface             (2,  prec 5)
//   10 Deleted             (2,  prec 5)
//   11 Site2               (2,  prec 5)
//   12 Number              (96 char, prec 7)
//   13 Phase               (96 char, prec 2)
//   14 Seq                 (2,  prec 5)
//   15 Provider            (96 char, prec 10)
//   16 Custom1             (96 char, prec 6)
//   17 Custom2             (96 char, prec 6)
//   18 ParentId            (2,  prec 10)
//   19 Discipline          (96 char, prec 15)
//   20 TxPTx               (2,  prec 10)
//   21 StationId           (2,  prec 10)
//   22 Custom3             (96 char, prec 6)
//   23 Custom4             (96 char, prec 6)
//   24 DeletionDate        (12, prec 1)
//   25 AddDateTime         (12, prec 1)
//   26 AppUser             (2,  prec 10)
//   27 AppDate             (12, prec 1)
//   28 DelAppUser          (2,  prec 10)
//   29 DelAppDate          (12, prec 1)
//   30 Unit                (2,  prec 0)
// Indexes (7):
//   TREATME2_DTXPLANID  -- fld col [20], non-unique
//   TREATME2_PARENTID   -- fld col [18], non-unique
//   TREATME2_PId        -- fld col [1],  non-unique
//   TREATME2_PREID      -- fld col [5],  non-unique
//   TREATME2_PRIMARY    -- fld col [0],  primary+unique
//   TREATME2_PROVIDERAPPDATEKEY -- fld cols [15,27], non-unique, keyLen=23
//   TREATME2_Time       -- fld col [4],  non-unique
//----------------------------------------------------------------------------
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds the TREATME2 record layout: 31 column entries, seven index entries and a header that
    /// ties them together. It reads and writes no data; it only builds these descriptors.
    /// </summary>
    public class TREATME2
    {
        /// <summary>
        /// Holds 31 entries in siColId order from 1 to 31. The header comment numbers the same
        /// columns from 0, so its column n is siColId n+1.
        /// </summary>
        public List<stHdrOO4Ocol>   TREATME2_col { get; set; }
        /// <summary>
        /// Holds seven entries in index-name order, which puts the primary index fifth rather than
        /// first.
        /// </summary>
        public List<stHdrOO4Oindex> TREATME2_idx { get; set; }
        /// <summary>
        /// Holds references to the column and index lists as they were when the constructor ran.
        /// </summary>
        public stHdrOO4Otbl         TREATME2_tab { get; set; }

        /// <summary>
        /// Returns the header, which carries pColumn and pIndex, so callers get the whole layout
        /// from this one call.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => TREATME2_tab;

        /// <summary>
        /// Fills the properties in the order columns, indexes, header. Building the header first
        /// would read the still-null list properties into pColumn and pIndex.
        /// </summary>
        public TREATME2()
        {
            // Each column begins two bytes after the previous lEndPos. Types 2 and 12 always take
            // 8 bytes, including Unit with lPrec 0. Type 96 takes lPrec plus one: Number (prec 7)
            // spans 120 to 128, Phase (prec 2) spans 130 to 133, Provider (prec 10) spans 145 to
            // 156 and Discipline (prec 15) spans 186 to 202. Changing any width shifts every later
            // lBegPos and lEndPos, and the record size with them.
            TREATME2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1,  szName="Auto",              siType=2,  lPrec=10, lBegPos=0,   lEndPos=8,   lMaxLen=8 },
                new stHdrOO4Ocol { siColId=2,  szName="PId",               siType=2,  lPrec=10, lBegPos=10,  lEndPos=18,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=3,  szName="CodeId",            siType=2,  lPrec=10, lBegPos=20,  lEndPos=28,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=4,  szName="Days",              siType=2,  lPrec=10, lBegPos=30,  lEndPos=38,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=5,  szName="ModifiedDateTime",  siType=12, lPrec=1,  lBegPos=40,  lEndPos=48,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=6,  szName="PreId",             siType=2,  lPrec=10, lBegPos=50,  lEndPos=58,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=7,  szName="User",              siType=2,  lPrec=10, lBegPos=60,  lEndPos=68,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=8,  szName="Site",              siType=2,  lPrec=5,  lBegPos=70,  lEndPos=78,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=9,  szName="Status",            siType=2,  lPrec=5,  lBegPos=80,  lEndPos=88,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=10, szName="Surface",           siType=2,  lPrec=5,  lBegPos=90,  lEndPos=98,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=11, szName="Deleted",           siType=2,  lPrec=5,  lBegPos=100, lEndPos=108, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=12, szName="Site2",             siType=2,  lPrec=5,  lBegPos=110, lEndPos=118, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=13, szName="Number",            siType=96, lPrec=7,  lBegPos=120, lEndPos=128, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=14, szName="Phase",             siType=96, lPrec=2,  lBegPos=130, lEndPos=133, lMaxLen=3 },
                new stHdrOO4Ocol { siColId=15, szName="Seq",               siType=2,  lPrec=5,  lBegPos=135, lEndPos=143, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=16, szName="Provider",          siType=96, lPrec=10, lBegPos=145, lEndPos=156, lMaxLen=11 },
                new stHdrOO4Ocol { siColId=17, szName="Custom1",           siType=96, lPrec=6,  lBegPos=158, lEndPos=165, lMaxLen=7 },
                new stHdrOO4Ocol { siColId=18, szName="Custom2",           siType=96, lPrec=6,  lBegPos=167, lEndPos=174, lMaxLen=7 },
                new stHdrOO4Ocol { siColId=19, szName="ParentId",          siType=2,  lPrec=10, lBegPos=176, lEndPos=184, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=20, szName="Discipline",        siType=96, lPrec=15, lBegPos=186, lEndPos=202, lMaxLen=16 },
                new stHdrOO4Ocol { siColId=21, szName="TxPTx",             siType=2,  lPrec=10, lBegPos=204, lEndPos=212, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=22, szName="StationId",         siType=2,  lPrec=10, lBegPos=214, lEndPos=222, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=23, szName="Custom3",           siType=96, lPrec=6,  lBegPos=224, lEndPos=231, lMaxLen=7 },
                new stHdrOO4Ocol { siColId=24, szName="Custom4",           siType=96, lPrec=6,  lBegPos=233, lEndPos=240, lMaxLen=7 },
                new stHdrOO4Ocol { siColId=25, szName="DeletionDate",      siType=12, lPrec=1,  lBegPos=242, lEndPos=250, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=26, szName="AddDateTime",       siType=12, lPrec=1,  lBegPos=252, lEndPos=260, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=27, szName="AppUser",           siType=2,  lPrec=10, lBegPos=262, lEndPos=270, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=28, szName="AppDate",           siType=12, lPrec=1,  lBegPos=272, lEndPos=280, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=29, szName="DelAppUser",        siType=2,  lPrec=10, lBegPos=282, lEndPos=290, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=30, szName="DelAppDate",        siType=12, lPrec=1,  lBegPos=292, lEndPos=300, lMaxLen=8 },
                new stHdrOO4Ocol { siColId=31, szName="Unit",              siType=2,  lPrec=0,  lBegPos=302, lEndPos=310, lMaxLen=8 },
            };

            // siColIdxId holds 1-based siColId values. DTXPLANID keys on 21 (TxPTx), PARENTID on
            // 19 (ParentId), PId on 2, PREID on 6 (PreId), PRIMARY on 1 (Auto), PROVIDERAPPDATEKEY
            // on 16 then 28 (Provider, AppDate) and Time on 5 (ModifiedDateTime). Every one-column
            // key has lKeyLen 10, the two-column key has 23, and each siFldsInKey must match its
            // array's length.
            TREATME2_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=1, szName="TREATME2_DTXPLANID", siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {21} },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=2, szName="TREATME2_PARENTID",  siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {19} },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=3, szName="TREATME2_PId",       siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {2}  },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=4, szName="TREATME2_PREID",     siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {6}  },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=5, szName="TREATME2_PRIMARY",   siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {1}  },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=6, szName="TREATME2_PROVIDERAPPDATEKEY", siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=23, siColIdxId=new short[] {16,28} },
                new stHdrOO4Oindex { szTableName="TREATME2", siIdxId=7, szName="TREATME2_Time",      siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {5}  },
            };

            // lRecSize 312 is Unit's lEndPos 310 plus two, and siNumCol 31 and siNumIdx 7 repeat
            // the list counts. siPrimaryIdx 4 is the zero-based position of TREATME2_PRIMARY
            // (siIdxId 5) in the index list, so inserting, removing or reordering index entries
            // must update it.
            TREATME2_tab = new stHdrOO4Otbl
            {
                szTableName="TREATME2", siNumCol=31, lRecSize=312, lBufSize=458,
                pColumn=TREATME2_col, siNumIdx=7, siPrimaryIdx=4, pIndex=TREATME2_idx,
            };
        }
    }
}
