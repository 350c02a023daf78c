/*
 * Holds a hand-written description of the MSETTING table, built once in the constructor: eight
 * columns with byte offsets into a fixed-size record, one two-column primary key, and a header
 * linking both lists with record and buffer sizes. GetTableDefn returns that header, and since
 * nothing is derived at run time, offsets and sizes must be updated together whenever a column
 * changes.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{

    //
    //This structure defines the data definition for the MSETTING Table
    //

    public class MSETTING
    {
        public List<stHdrOO4Ocol> MSETTING_col { get; set; }
        public List<stHdrOO4Oindex> MSETTING_idx { get; set; }
        public stHdrOO4Otbl MSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return MSETTING_tab;
        }
        public MSETTING()
        {
            // Each column starts two bytes past the previous lEndPos: Key begins at 8 + 2 = 10
            // and, with lMaxLen 256 (lPrec 255 plus one), ends at 266.
            MSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol(){ siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001 },
                new stHdrOO4Ocol(){ siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4271, lEndPos = 8272, lMaxLen = 4001 },
                new stHdrOO4Ocol(){ siColId = 5, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 8274, lEndPos = 8282, lMaxLen = 8 },
                new stHdrOO4Ocol(){ siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 8284, lEndPos = 8540, lMaxLen = 256 },
                new stHdrOO4Ocol(){ siColId = 7, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8542, lEndPos = 12543, lMaxLen = 4001 },
                new stHdrOO4Ocol(){ siColId = 8, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12545, lEndPos = 12801, lMaxLen = 256 }
            };
            // lKeyLen 268 adds lMaxLen + 2 for each key column: (8 + 2) + (256 + 2).
            var input = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName="MSETTING", siIdxId = 1, szName="MSETTING_PK", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=268, siColIdxId = new short[]{ 1, 2 } }
            };
            MSETTING_idx = input;
            // Assigned last because it takes both lists above; lRecSize 12803 is the final lEndPos
            // 12801 plus 2.
            MSETTING_tab = new stHdrOO4Otbl() { szTableName = "MSETTING", siNumCol = 8, lRecSize = 12803, lBufSize = 12814, pColumn = MSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = MSETTING_idx };
        }
    }
}
