/*
 * Builds a fixed in-memory description of the PAT2HIS table: fifteen columns with byte positions
 * and lengths, two indexes, and a header that references both lists. The constructor fills the
 * column list, then the index list, then the header, because the header takes the two lists as
 * they stand at that point. GetTableDefn hands out that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{

    public class PAT2HIS
    {
        public List<stHdrOO4Ocol> PAT2HIS_col { get; set; }

        public List<stHdrOO4Oindex> PAT2HIS_idx { get; set; }

        public stHdrOO4Otbl PAT2HIS_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, whose pColumn and pIndex keep the lists
        /// assigned there, so replacing PAT2HIS_col or PAT2HIS_idx later through their setters does
        /// not change them.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAT2HIS_tab;
        }


        public PAT2HIS()
        {
            // Each column starts two bytes past the previous end, and lEndPos minus lBegPos equals
            // lMaxLen: ChartId runs 30 to 46 (length 16) and LastName starts at 48, so changing
            // one length shifts every later position.
            PAT2HIS_col = new List<stHdrOO4Ocol>()
                        {
                            new stHdrOO4Ocol(){siColId=1,szName="Pat2His",siType=2,lPrec=10,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=2,szName="HistoryType",siType=2,lPrec=5,lBegPos=10L,lEndPos=18L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=3,szName="Auto",siType=2,lPrec=10,lBegPos=20L,lEndPos=28L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=4,szName="ChartId",siType=96,lPrec=15,lBegPos=30L,lEndPos=46L,lMaxLen=16L},
                            new stHdrOO4Ocol(){siColId=5,szName="LastName",siType=96,lPrec=31,lBegPos=48L,lEndPos=80L,lMaxLen=32L},
                            new stHdrOO4Ocol(){siColId=6,szName="FirstName",siType=96,lPrec=31,lBegPos=82L,lEndPos=114L,lMaxLen=32L},
                            new stHdrOO4Ocol(){siColId=7,szName="MidName",siType=96,lPrec=31,lBegPos=116L,lEndPos=148L,lMaxLen=32L},
                            new stHdrOO4Ocol(){siColId=8,szName="Status",siType=2,lPrec=10,lBegPos=150L,lEndPos=158L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=9,szName="User",siType=2,lPrec=10,lBegPos=160L,lEndPos=168L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=10,szName="PtxPId",siType=2,lPrec=10,lBegPos=170L,lEndPos=178L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=11,szName="ToothState",siType=96,lPrec=32,lBegPos=180L,lEndPos=213L,lMaxLen=33L},
                            new stHdrOO4Ocol(){siColId=12,szName="PermanentState",siType=96,lPrec=32,lBegPos=215L,lEndPos=248L,lMaxLen=33L},
                            new stHdrOO4Ocol(){siColId=13,szName="PrimaryState",siType=96,lPrec=32,lBegPos=250L,lEndPos=283L,lMaxLen=33L},
                            new stHdrOO4Ocol(){siColId=14,szName="Date",siType=12,lPrec=1,lBegPos=285L,lEndPos=293L,lMaxLen=8L},
                            new stHdrOO4Ocol(){siColId=15,szName="StationId",siType=2,lPrec=10,lBegPos=295L,lEndPos=303L,lMaxLen=8L},
                        };

            // lKeyLen is the key column's lMaxLen plus two (Auto and Pat2His are 8, giving 10),
            // and siColIdxId holds siColId values rather than list positions.
            PAT2HIS_idx = new List<stHdrOO4Oindex>
                        {new stHdrOO4Oindex(){szTableName="PAT2HIS",siIdxId=1,szName="PAT2HIS_AUTO",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{3}},
                         new stHdrOO4Oindex(){szTableName="PAT2HIS",siIdxId=2,szName="PAT2HIS_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1}},
                        };


            // lRecSize 305 is the last end position 303 plus two, and siPrimaryIdx 1 is the
            // zero-based position of PAT2HIS_PRIMARY in the index list.
            PAT2HIS_tab = new stHdrOO4Otbl()
            {
                szTableName = "PAT2HIS",
                siNumCol = 15,
                lRecSize = 305L,
                lBufSize = 354L,
                pColumn = PAT2HIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PAT2HIS_idx
            };
        }
    }
}
