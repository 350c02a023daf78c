/*
 * Builds a fixed in-memory description of the VACATECD table, with six columns and one unique
 * primary index, and keeps it in a table record that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
public class VACATECD
    {
        public List<stHdrOO4Ocol> VACATECD_col { get; set; }
        public List<stHdrOO4Oindex> VACATECD_idx { get; set; }
        public stHdrOO4Otbl VACATECD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return (VACATECD_tab);
        }

        public VACATECD()
        {
            // Offsets follow the same packing rule: a column ends at lBegPos + lMaxLen and the
            // next begins two positions later. So Description at 0..31 is followed by DisplayDesc
            // at 33, and lRecSize 106 is the last end, 104, plus 2.
            VACATECD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol { siColId=1,szName="Description",siType=1,lPrec=30,lBegPos=0,lEndPos=31,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=2,szName="DisplayDesc",siType=1,lPrec=30,lBegPos=33,lEndPos=64,lMaxLen=31 }
                ,new stHdrOO4Ocol { siColId=3,szName="Color",siType=2,lPrec=10,lBegPos=66,lEndPos=74,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=4,szName="Inactive",siType=2,lPrec=5,lBegPos=76,lEndPos=84,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=5,szName="IsBreak",siType=2,lPrec=5,lBegPos=86,lEndPos=94,lMaxLen=8 }
                ,new stHdrOO4Ocol { siColId=6,szName="AvailableClinic",siType=2,lPrec=10,lBegPos=96,lEndPos=104,lMaxLen=8 }
            };
            // The key is column 1, Description, and lKeyLen 33 is its lMaxLen of 31 plus 2.
            VACATECD_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex{szTableName="VACATECD",siIdxId=1,szName="VACATECD_PRIMARY",siPrimary=1,siUnique=1,siFldsInKey=1,lKeyLen=33,siColIdxId= new short []{1}}
            };
            VACATECD_tab = new stHdrOO4Otbl
            {
                szTableName = "VACATECD",
                siNumCol = 6,
                lRecSize = 106,
                lBufSize = 130,
                pColumn = VACATECD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VACATECD_idx
            };
        }
    }
}
