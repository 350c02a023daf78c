/*
 * Builds a fixed in-memory description of the VACASET table: 27 column records, three index
 * records and a table record that refers to both lists, which GetTableDefn returns. The
 * constructor fills the lists first and then the table record, which takes the lists by reference.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class VACASET
    {
        public List<stHdrOO4Ocol> VACASET_col { get; set; }
        public List<stHdrOO4Oindex> VACASET_idx { get; set; }
        public stHdrOO4Otbl VACASET_tab { get; set; }
        /// <summary>
        /// Returns the same object the VACASET_tab property holds, so a caller that changes it, or
        /// reassigns the property, changes what later calls see.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (VACASET_tab);
        }

        public VACASET()
        {
            // Offsets are packed in column order: each column spans lBegPos to lBegPos + lMaxLen,
            // and the next begins two positions after that end. For example, Provider at 20..31 is
            // followed by User at 33.
            VACASET_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="VacaSet",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=2,szName="Type",siType=2,lPrec=5,lBegPos=10,lEndPos=18,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=3,szName="Provider",siType=96,lPrec=10,lBegPos=20,lEndPos=31,lMaxLen=11 }
                ,new stHdrOO4Ocol { siColId=4,szName="User",siType=2,lPrec=10,lBegPos=33,lEndPos=41,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=5,szName="Description",siType=1,lPrec=30,lBegPos=43,lEndPos=74,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=6,szName="DisplayDesc",siType=1,lPrec=30,lBegPos=76,lEndPos=107,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=7,szName="StartDate",siType=12,lPrec=1,lBegPos=109,lEndPos=117,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=8,szName="EndDate",siType=12,lPrec=1,lBegPos=119,lEndPos=127,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=9,szName="StartTime",siType=2,lPrec=10,lBegPos=129,lEndPos=137,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=10,szName="EndTime",siType=2,lPrec=10,lBegPos=139,lEndPos=147,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=11,szName="Cycle",siType=2,lPrec=5,lBegPos=149,lEndPos=157,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=12,szName="CycleStart",siType=12,lPrec=1,lBegPos=159,lEndPos=167,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=13,szName="Monday",siType=2,lPrec=5,lBegPos=169,lEndPos=177,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=14,szName="Tuesday",siType=2,lPrec=5,lBegPos=179,lEndPos=187,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=15,szName="Wednesday",siType=2,lPrec=5,lBegPos=189,lEndPos=197,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=16,szName="Thursday",siType=2,lPrec=5,lBegPos=199,lEndPos=207,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=17,szName="Friday",siType=2,lPrec=5,lBegPos=209,lEndPos=217,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=18,szName="Saturday",siType=2,lPrec=5,lBegPos=219,lEndPos=227,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=19,szName="Sunday",siType=2,lPrec=5,lBegPos=229,lEndPos=237,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=20,szName="Imported",siType=2,lPrec=5,lBegPos=239,lEndPos=247,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=21,szName="Deleted",siType=2,lPrec=5,lBegPos=249,lEndPos=257,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=22,szName="Audit",siType=2,lPrec=10,lBegPos=259,lEndPos=267,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=23,szName="Color",siType=2,lPrec=10,lBegPos=269,lEndPos=277,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=24,szName="CycleType",siType=2,lPrec=5,lBegPos=279,lEndPos=287,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=25,szName="CycleFrq",siType=2,lPrec=5,lBegPos=289,lEndPos=297,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=26,szName="IsBreak",siType=2,lPrec=5,lBegPos=299,lEndPos=307,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=27,szName="AvailableClinic",siType=2,lPrec=10,lBegPos=309,lEndPos=317,lMaxLen=8 }
            };
            // Each siColIdxId entry is a 1-based siColId, and lKeyLen here equals the sum of
            // lMaxLen + 2 over the key columns. Provider gives 11 + 2 = 13, and Type, User and
            // StartDate give 3 × (8 + 2) = 30.
            VACASET_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex{szTableName="VACASET",siIdxId=1,szName="VACASET_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{1}}
                ,new stHdrOO4Oindex{szTableName="VACASET",siIdxId=2,szName="VACASET_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,siColIdxId= new short []{3}}
                ,new stHdrOO4Oindex{szTableName="VACASET",siIdxId=3,szName="VACASET_TYPE",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30,siColIdxId= new short []{2,4,7}}
            };
            // The lists must exist before this record is built, because pColumn and pIndex take
            // whatever the properties hold at this point and would stay null otherwise. siNumCol
            // and siNumIdx are not computed from the lists and must be changed by hand when a
            // column or index is added. lRecSize 319 is the last column's end, 317, plus 2, and
            // siPrimaryIdx 0 is the position in pIndex of VACASET_PRIMARY.
            VACASET_tab = new stHdrOO4Otbl
            {
                szTableName = "VACASET",
                siNumCol = 27,
                lRecSize = 319,
                lBufSize = 466,
                pColumn = VACASET_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = VACASET_idx
            };
        }
    }
}
