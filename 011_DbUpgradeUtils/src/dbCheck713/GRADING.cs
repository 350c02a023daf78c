/*
 * Holds hard-coded metadata for the GRADING table: 20 column descriptors, four index descriptors
 * and a table header that references both lists. The constructor fills everything from literals,
 * and GetTableDefn returns the header. Each column starts two positions after the previous one
 * ends, and the header's record size and counts are literals written to match the lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class GRADING
    {
        public List<stHdrOO4Ocol> GRADING_col { get; set; }
        public List<stHdrOO4Oindex> GRADING_idx { get; set; }
        public stHdrOO4Otbl GRADING_tab { get; set; }

        /// <summary>
        /// Returns the header currently held by the property, which the public setter can replace.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return GRADING_tab;
        }

        /// <summary>
        /// Both lists are built before the header so that pColumn and pIndex pick up the filled
        /// lists rather than null.
        /// </summary>
        public GRADING()
        {
            // Comment, the only siType 1 column, runs from 151 to 4152 with lMaxLen 4001, one more
            // than its lPrec of 4000, which pushes every later column past offset 4152. siType 96
            // columns take lMaxLen bytes, e.g. Producer runs from 10 to 21 with lMaxLen 11.
            GRADING_col = new List<stHdrOO4Ocol>()
           {
                new stHdrOO4Ocol(){siColId=1,szName="Grading",siType=2,lPrec=10L,lBegPos=0L,lEndPos=8L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=2,szName="Producer",siType=96,lPrec=10L,lBegPos=10L,lEndPos=21L,lMaxLen=11L},
                new stHdrOO4Ocol(){siColId=3,szName="Year",siType=2,lPrec=10L,lBegPos=23L,lEndPos=31L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=4,szName="Date",siType=12,lPrec=1L,lBegPos=33L,lEndPos=41L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=5,szName="CreateDate",siType=12,lPrec=1L,lBegPos=43L,lEndPos=51L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=6,szName="Instructor",siType=2,lPrec=10L,lBegPos=53L,lEndPos=61L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=7,szName="Patient",siType=2,lPrec=10L,lBegPos=63L,lEndPos=71L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=8,szName="Discipline",siType=96,lPrec=6L,lBegPos=73L,lEndPos=80L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=9,szName="Template",siType=96,lPrec=6L,lBegPos=82L,lEndPos=89L,lMaxLen=7L},
                new stHdrOO4Ocol(){siColId=10,szName="Deleted",siType=2,lPrec=5L,lBegPos=91L,lEndPos=99L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=11,szName="TimeSpent",siType=2,lPrec=0L,lBegPos=101L,lEndPos=109L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=12,szName="Period",siType=2,lPrec=5L,lBegPos=111L,lEndPos=119L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=13,szName="Instructor2",siType=2,lPrec=10L,lBegPos=121L,lEndPos=129L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=14,szName="Instructor3",siType=2,lPrec=10L,lBegPos=131L,lEndPos=139L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=15,szName="Passed",siType=2,lPrec=5L,lBegPos=141L,lEndPos=149L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=16,szName="Comment",siType=1,lPrec=4000L,lBegPos=151L,lEndPos=4152L,lMaxLen=4001L},
                new stHdrOO4Ocol(){siColId=17,szName="IsCompetency",siType=2,lPrec=5L,lBegPos=4154L,lEndPos=4162L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=18,szName="Incomplete",siType=2,lPrec=5L,lBegPos=4164L,lEndPos=4172L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=19,szName="HeldForUser",siType=2,lPrec=10L,lBegPos=4174L,lEndPos=4182L,lMaxLen=8L},
                new stHdrOO4Ocol(){siColId=20,szName="SelfEval",siType=2,lPrec=5L,lBegPos=4184L,lEndPos=4192L,lMaxLen=8L},
           };

            // siColIdxId values are siColId numbers: GRADING_DATE keys on Date (4) then Instructor
            // (6), and the other three indexes key on Patient (7), Grading (1) and Producer (2).
            // Only GRADING_PRIMARY has siPrimary and siUnique set.
            GRADING_idx = new List<stHdrOO4Oindex>()
            {

                new stHdrOO4Oindex(){szTableName="GRADING",siIdxId=1,szName="GRADING_DATE",siPrimary=0,siUnique=0,siFldsInKey=2,lKeyLen=20L,siColIdxId=new short[]{4,6} },
                new stHdrOO4Oindex(){szTableName="GRADING",siIdxId=2,szName="GRADING_PATIENTKEY",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{7} },
                new stHdrOO4Oindex(){szTableName="GRADING",siIdxId=3,szName="GRADING_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10L,siColIdxId=new short[]{1} },
                new stHdrOO4Oindex(){szTableName="GRADING",siIdxId=4,szName="GRADING_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13L,siColIdxId=new short[]{2} }

            };

            // siPrimaryIdx 2 is the zero-based list position of GRADING_PRIMARY (siIdxId 3), so
            // reordering the index list without changing this value would make the two disagree.
            // lRecSize 4194 is the last lEndPos, 4192, plus two.
            GRADING_tab = new stHdrOO4Otbl()
            {
                szTableName = "GRADING",
                siNumCol = 20,
                lRecSize = 4194L,
                lBufSize = 4290L,
                pColumn = GRADING_col,
                siNumIdx = 4,
                siPrimaryIdx = 2,
                pIndex = GRADING_idx,
            };

        }
    }
}
