/*
 * Describes the FSETTING table's layout as fixed data: nine columns with byte positions, a primary
 * key over User and Key, and a table header that ties both lists together with record sizes.
 * Property initializers build the column and index lists before the constructor body runs. That
 * lets the constructor place them into FSETTING_tab, which GetTableDefn returns unchanged.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class FSETTING
    {
        /// <summary>
        /// Each column starts two bytes after the previous one ends, and ends lMaxLen bytes after
        /// it starts. For Key, 10 + 256 = 266, so Scope begins at 268. Changing one width means
        /// shifting every later position and lRecSize.
        /// </summary>
        public List<stHdrOO4Ocol> FSETTING_col { get; set; } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001 },
            new stHdrOO4Ocol { siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256 },
        };

        public List<stHdrOO4Oindex> FSETTING_idx { get; set; } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex {
                // lKeyLen 268 equals (8 + 2) + (256 + 2), taken from the lMaxLen of User and Key,
                // the columns whose siColId values appear in siColIdxId.
                szTableName = "FSETTING", siIdxId = 1, szName = "FSETTING_PK",
                siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 268,
                siColIdxId = new short[] { 1,2 }
            }
        };

        public stHdrOO4Otbl FSETTING_tab { get; set; }

        public FSETTING()
        {
            // lRecSize 12813 is the last column's lEndPos 12811 plus the same two-byte gap used
            // between columns.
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

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.FSETTING_tab;
        }

    }

}
