//----------------------------------------------------------------------------
// DBCheck_705/T_TROJAUD.cs
// Cols (11): Id, UpdateDate, Station, User, FileDate, FileTime, LastPurge,
//            PurgeCutoff, PurgeStation, PurgeUser, Action
// Index [0]: TROJAUD_PRIMARY -- fld col [0], primary+unique
//----------------------------------------------------------------------------
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds the TROJAUD record layout: eleven columns, each 8 bytes wide, and one primary index on
    /// Id.
    /// </summary>
    public class TROJAUD
    {
        public List<stHdrOO4Ocol>   TROJAUD_col { get; set; }
        public List<stHdrOO4Oindex> TROJAUD_idx { get; set; }
        public stHdrOO4Otbl         TROJAUD_tab { get; set; }

        /// <summary>
        /// Returns TROJAUD_tab as last set; the header the constructor builds already references
        /// the column and index lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => TROJAUD_tab;

        /// <summary>
        /// Builds the columns first and the index second, then the header, which needs both lists
        /// to exist.
        /// </summary>
        public TROJAUD()
        {
            // Every column here is type 2 or 12 and so 8 bytes long. With the two-byte gap,
            // siColId k starts at 10 × (k − 1), so Action (siColId 11) starts at 100 and ends at
            // 108.
            TROJAUD_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId=1,  szName="Id",          siType=2,  lPrec=10, lBegPos=0,   lEndPos=8,   lMaxLen=8 },
                new stHdrOO4Ocol { siColId=2,  szName="UpdateDate",  siType=12, lPrec=1,  lBegPos=10,  lEndPos=18,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=3,  szName="Station",     siType=2,  lPrec=10, lBegPos=20,  lEndPos=28,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=4,  szName="User",        siType=2,  lPrec=10, lBegPos=30,  lEndPos=38,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=5,  szName="FileDate",    siType=12, lPrec=1,  lBegPos=40,  lEndPos=48,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=6,  szName="FileTime",    siType=2,  lPrec=10, lBegPos=50,  lEndPos=58,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=7,  szName="LastPurge",   siType=12, lPrec=1,  lBegPos=60,  lEndPos=68,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=8,  szName="PurgeCutoff", siType=12, lPrec=1,  lBegPos=70,  lEndPos=78,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=9,  szName="PurgeStation",siType=2,  lPrec=10, lBegPos=80,  lEndPos=88,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=10, szName="PurgeUser",   siType=2,  lPrec=10, lBegPos=90,  lEndPos=98,  lMaxLen=8 },
                new stHdrOO4Ocol { siColId=11, szName="Action",      siType=2,  lPrec=5,  lBegPos=100, lEndPos=108, lMaxLen=8 },
            };

            // Keys on siColId 1, Id. siPrimaryIdx below is 0 because this is the first and only
            // entry.
            TROJAUD_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName="TROJAUD", siIdxId=1, szName="TROJAUD_PRIMARY", siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10, siColIdxId=new short[] {1} },
            };

            // lRecSize 110 is Action's lEndPos 108 plus two. Adding a column means raising
            // siNumCol to match the list and recomputing lRecSize from the new last lEndPos.
            TROJAUD_tab = new stHdrOO4Otbl
            {
                szTableName="TROJAUD", siNumCol=11, lRecSize=110, lBufSize=170,
                pColumn=TROJAUD_col, siNumIdx=1, siPrimaryIdx=0, pIndex=TROJAUD_idx,
            };
        }
    }
}
