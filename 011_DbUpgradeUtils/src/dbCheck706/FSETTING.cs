/*
 * Builds an in-memory description of the FSETTING table. It holds nine columns with ids, type
 * codes, precisions and byte positions in a record, and one primary-key index over User and Key. A
 * table record ties both lists together with the record and buffer sizes. The constructor fills
 * all three properties, so GetTableDefn can be called straight after construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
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
            // Columns sit back to back. Each lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two bytes later. For example, Key runs from 10 to 10+256=266 and Scope starts
            // at 268. siType 1 columns take lPrec plus one byte, while siType 2 columns take 8.
            FSETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256},
                new stHdrOO4Ocol{siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001},
                new stHdrOO4Ocol{siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256},
            };

            List<stHdrOO4Oindex> szIndex = new List<stHdrOO4Oindex>();
            // lKeyLen adds lMaxLen plus two for each listed siColId. User gives 8+2 and Key gives
            // 256+2, which makes 268.
            szIndex.Add(new stHdrOO4Oindex
            {
                szTableName = "FSETTING",
                siIdxId = 1,
                szName = "FSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 }
            });
            FSETTING_idx = szIndex;

            // This is built last because it reads the column and index lists, which stay null
            // until assigned. lRecSize is the last lEndPos plus two: 12811+2=12813.
            FSETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "FSETTING",
                siNumCol = 9,
                lRecSize = 12813,
                lBufSize = 12830,
                pColumn = FSETTING_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FSETTING_idx
            };
        }
    }
}
