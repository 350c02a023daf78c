/*
 * Builds a fixed in-memory description of the VACASETH table, with 28 column records and two index
 * records held by a table record that GetTableDefn returns. The columns are those of VACASET with
 * a VacaSetH column put first, so every later offset sits ten positions further on.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class VACASETH
    {
        /// <summary>
        /// Same list object as pColumn in the table record until one of them is reassigned.
        /// </summary>
        public List<stHdrOO4Ocol> VACASETH_col { get; set; }
        public List<stHdrOO4Oindex> VACASETH_idx { get; set; }
        public stHdrOO4Otbl VACASETH_tab { get; set; }
        /// <summary>
        /// Hands back the record stored in VACASETH_tab itself, not a copy, so edits made to it
        /// through either route are shared.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (VACASETH_tab);
        }

        public VACASETH()
        {
            // Each column runs from lBegPos to lBegPos + lMaxLen, and the next starts two
            // positions on. VacaSet at 10..18 after VacaSetH at 0..8 shows the step, and
            // AvailableClinic ends at 327.
            VACASETH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="VacaSetH",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=2,szName="VacaSet",siType=2,lPrec=10,lBegPos=10,lEndPos=18,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=3,szName="Type",siType=2,lPrec=5,lBegPos=20,lEndPos=28,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=4,szName="Provider",siType=96,lPrec=10,lBegPos=30,lEndPos=41,lMaxLen=11 }
                ,new stHdrOO4Ocol { siColId=5,szName="User",siType=2,lPrec=10,lBegPos=43,lEndPos=51,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=6,szName="Description",siType=1,lPrec=30,lBegPos=53,lEndPos=84,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=7,szName="DisplayDesc",siType=1,lPrec=30,lBegPos=86,lEndPos=117,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=8,szName="StartDate",siType=12,lPrec=1,lBegPos=119,lEndPos=127,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=9,szName="EndDate",siType=12,lPrec=1,lBegPos=129,lEndPos=137,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=10,szName="StartTime",siType=2,lPrec=10,lBegPos=139,lEndPos=147,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=11,szName="EndTime",siType=2,lPrec=10,lBegPos=149,lEndPos=157,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=12,szName="Cycle",siType=2,lPrec=5,lBegPos=159,lEndPos=167,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=13,szName="CycleStart",siType=12,lPrec=1,lBegPos=169,lEndPos=177,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=14,szName="Monday",siType=2,lPrec=5,lBegPos=179,lEndPos=187,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=15,szName="Tuesday",siType=2,lPrec=5,lBegPos=189,lEndPos=197,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=16,szName="Wednesday",siType=2,lPrec=5,lBegPos=199,lEndPos=207,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=17,szName="Thursday",siType=2,lPrec=5,lBegPos=209,lEndPos=217,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=18,szName="Friday",siType=2,lPrec=5,lBegPos=219,lEndPos=227,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=19,szName="Saturday",siType=2,lPrec=5,lBegPos=229,lEndPos=237,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=20,szName="Sunday",siType=2,lPrec=5,lBegPos=239,lEndPos=247,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=21,szName="Imported",siType=2,lPrec=5,lBegPos=249,lEndPos=257,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=22,szName="Deleted",siType=2,lPrec=5,lBegPos=259,lEndPos=267,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=23,szName="Audit",siType=2,lPrec=10,lBegPos=269,lEndPos=277,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=24,szName="Color",siType=2,lPrec=10,lBegPos=279,lEndPos=287,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=25,szName="CycleType",siType=2,lPrec=5,lBegPos=289,lEndPos=297,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=26,szName="CycleFrq",siType=2,lPrec=5,lBegPos=299,lEndPos=307,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=27,szName="IsBreak",siType=2,lPrec=5,lBegPos=309,lEndPos=317,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=28,szName="AvailableClinic",siType=2,lPrec=10,lBegPos=319,lEndPos=327,lMaxLen=8 }
            };
            // The primary index is listed second here, after the non-unique VACASETH_ID index on
            // column 2, VacaSet. siColIdxId holds 1-based siColId values, and each lKeyLen of 10
            // is that column's lMaxLen of 8 plus 2.
            VACASETH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex{szTableName="VACASETH",siIdxId=1,szName="VACASETH_ID",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{2}}
                ,new stHdrOO4Oindex{szTableName="VACASETH",siIdxId=2,szName="VACASETH_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{1}}
            };
            // Built after the two lists so that pColumn and pIndex pick up the filled lists rather
            // than null. siPrimaryIdx is the 0-based position of VACASETH_PRIMARY in pIndex, which
            // is 1 here because it follows VACASETH_ID. Moving either index means updating it,
            // just as siNumCol 28 and siNumIdx 2 must track the list lengths. lRecSize 329 is the
            // last end, 327, plus 2.
            VACASETH_tab = new stHdrOO4Otbl
            {
                szTableName = "VACASETH",
                siNumCol = 28,
                lRecSize = 329,
                lBufSize = 482,
                pColumn = VACASETH_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = VACASETH_idx
            };
        }
    }
}
