/*
 * Builds the FSETTING table definition: nine columns, three of them with lPrec 4000, and one
 * primary index over User and Key. These are held in the record that GetTableDefn returns, which
 * points at the same lists as FSETTING_col and FSETTING_idx.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class FSETTING
    {
        public List<stHdrOO4Ocol> FSETTING_col { get; set; }
        public List<stHdrOO4Oindex> FSETTING_idx { get; set; }
        public stHdrOO4Otbl FSETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FSETTING_tab;
        }

        public FSETTING()
        {
            // The three lPrec 4000 columns each take lMaxLen 4001 and dominate the layout.
            // DefaultValue ends at 8552 + 4001 = 12553, and Rules starts two positions later at
            // 12555 and ends at 12811.
            FSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256 }
            };
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            stHdrOO4Oindex firstIndex = new stHdrOO4Oindex();
            firstIndex.szTableName = "FSETTING";
            firstIndex.siIdxId = 1;
            firstIndex.szName = "FSETTING_PK";
            firstIndex.siPrimary = 1;
            firstIndex.siUnique = 1;
            firstIndex.siFldsInKey = 2;
            // 268 is 10 for User (siType 2) plus 258 for Key, which is its lPrec of 255 plus 3.
            firstIndex.lKeyLen = 268;
            firstIndex.siColIdxId = new short[]{1, 2};
            indexList.Add(firstIndex);
            FSETTING_idx = indexList;
            // lRecSize 12813 is the last lEndPos, 12811, plus 2. With one index, siPrimaryIdx is
            // 0, and siNumCol 9 matches the column list.
            FSETTING_tab = new stHdrOO4Otbl { szTableName = "FSETTING", siNumCol = 9, lRecSize = 12813, lBufSize = 12830, pColumn = FSETTING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = FSETTING_idx };
        }
    }

}
