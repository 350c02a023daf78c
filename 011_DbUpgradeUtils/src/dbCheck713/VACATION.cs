/*
 * Builds a fixed in-memory description of the VACATION table: 16 columns, four indexes and a table
 * record referring to both lists, returned by GetTableDefn.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class VACATION
    {
        public List<stHdrOO4Ocol> VACATION_col { get; set; }
        public List<stHdrOO4Oindex> VACATION_idx { get; set; }
        public stHdrOO4Otbl VACATION_tab { get; set; }
        /// <summary>
        /// Returns the stored record itself, so changes made through it show up in the VACATION_tab
        /// property.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return (VACATION_tab);
        }

        public VACATION()
        {
            // Columns are packed in order, each ending at lBegPos + lMaxLen with the next starting
            // two positions on. For example, Description spans 23..54 and StartDate starts at 56,
            // and the last column ends at 207, which gives lRecSize 209.
            VACATION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="Id",siType=2,lPrec=10,lBegPos=0,lEndPos=8,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=2,szName="Provider",siType=96,lPrec=10,lBegPos=10,lEndPos=21,lMaxLen=11 }
                ,new stHdrOO4Ocol { siColId=3,szName="Description",siType=96,lPrec=30,lBegPos=23,lEndPos=54,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=4,szName="StartDate",siType=12,lPrec=1,lBegPos=56,lEndPos=64,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=5,szName="StartTime",siType=2,lPrec=10,lBegPos=66,lEndPos=74,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=6,szName="EndTime",siType=2,lPrec=10,lBegPos=76,lEndPos=84,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=7,szName="User",siType=2,lPrec=10,lBegPos=86,lEndPos=94,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=8,szName="Type",siType=2,lPrec=5,lBegPos=96,lEndPos=104,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=9,szName="DisplayDesc",siType=1,lPrec=30,lBegPos=106,lEndPos=137,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=10,szName="Deleted",siType=2,lPrec=5,lBegPos=139,lEndPos=147,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=11,szName="AuditId",siType=2,lPrec=10,lBegPos=149,lEndPos=157,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=12,szName="Color",siType=2,lPrec=10,lBegPos=159,lEndPos=167,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=13,szName="VacaSet",siType=2,lPrec=10,lBegPos=169,lEndPos=177,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=14,szName="SetException",siType=2,lPrec=5,lBegPos=179,lEndPos=187,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=15,szName="IsBreak",siType=2,lPrec=5,lBegPos=189,lEndPos=197,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=16,szName="AvailableClinic",siType=2,lPrec=10,lBegPos=199,lEndPos=207,lMaxLen=8 }
            };
            // siColIdxId lists 1-based siColId values in the order given, so VACATION_TYPE keys on
            // Type (8), then User (7), then StartDate (4), the same fields VACASET_TYPE uses. Its
            // lKeyLen 30 is 3 × (8 + 2), and VACATION_PROVIDER's 13 is Provider's lMaxLen of 11
            // plus 2. VACATION_VACASET indexes column 13, VacaSet.
            VACATION_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex{szTableName="VACATION",siIdxId=1,szName="VACATION_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{1}}
                ,new stHdrOO4Oindex{szTableName="VACATION",siIdxId=2,szName="VACATION_PROVIDER",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=13,siColIdxId= new short []{2}}
                ,new stHdrOO4Oindex{szTableName="VACATION",siIdxId=3,szName="VACATION_TYPE",siPrimary=0,siUnique=0,siFldsInKey=3,lKeyLen=30,siColIdxId= new short []{8,7,4}}
                ,new stHdrOO4Oindex{szTableName="VACATION",siIdxId=4,szName="VACATION_VACASET",siPrimary=0,siUnique=0,siFldsInKey=1,lKeyLen=10,siColIdxId= new short []{13}}
            };
            // Must come after the lists so pColumn and pIndex are not null. siNumCol 16 and
            // siNumIdx 4 are fixed numbers that have to match the list counts, and siPrimaryIdx 0
            // points at VACATION_PRIMARY, the first entry of pIndex.
            VACATION_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATION",
                siNumCol = 16,
                lRecSize = 209,
                lBufSize = 282,
                pColumn = VACATION_col,
                siNumIdx = 4,
                siPrimaryIdx = 0,
                pIndex = VACATION_idx
            };
        }
    }
}
