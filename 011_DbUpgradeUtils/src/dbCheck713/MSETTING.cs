/*
 * Describes the MSETTING table: eight columns, a primary key pairing an 8-byte User column with a
 * 256-byte Key string, and a header tying the lists together. The constructor fills the columns,
 * then the index, then the header. GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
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
            // Value, Description and DefaultValue each reserve 4001 bytes (lPrec 4000 plus one),
            // which pushes the record past twelve thousand bytes. Value spans 268 to 4269 and
            // Description starts at 4271.
            MSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
        { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol
        { siColId = 3, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 268, lEndPos = 4269, lMaxLen = 4001},
                new stHdrOO4Ocol
        { siColId = 4, szName = "Description", siType = 1, lPrec = 4000, lBegPos = 4271, lEndPos = 8272, lMaxLen = 4001},
                new stHdrOO4Ocol
        { siColId = 5, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 8274, lEndPos = 8282, lMaxLen = 8},
                new stHdrOO4Ocol
        { siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 8284, lEndPos = 8540, lMaxLen = 256},
                new stHdrOO4Ocol
        { siColId = 7, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8542, lEndPos = 12543, lMaxLen = 4001},
                new stHdrOO4Ocol
        { siColId = 8, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12545, lEndPos = 12801, lMaxLen = 256}
            };

            List<stHdrOO4Oindex> ListIdx = new List<stHdrOO4Oindex>();
            // lKeyLen 268 mixes widths: User contributes 8 + 2 and Key 256 + 2, giving 10 + 258.
            ListIdx.Add(new stHdrOO4Oindex
            {
                szTableName = "MSETTING", siIdxId = 1, szName = "MSETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268,
                siColIdxId = new short[]
                {
                    1, 2
                }
            });
            MSETTING_idx = ListIdx;


            // lRecSize 12803 is Rules' lEndPos 12801 plus two.
            MSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "MSETTING", siNumCol = 8, lRecSize = 12803, lBufSize = 12814, pColumn = MSETTING_col, siNumIdx = 1, siPrimaryIdx = 0,
                pIndex = MSETTING_idx
            };
        }

    }
}
