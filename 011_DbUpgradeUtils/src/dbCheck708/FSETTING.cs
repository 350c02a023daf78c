/*
 * Builds the FSETTING table definition as nine column records, one primary index and a header, all
 * created once in the constructor. The header points at the same lists that the column and index
 * properties expose, so GetTableDefn returns a fully linked definition.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck708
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
            // Each column starts two bytes past the previous column's lEndPos, and lEndPos is
            // lBegPos plus lMaxLen. For example, Key starts at 8 + 2 = 10 and ends at 10 + 256 =
            // 266. For siType 1 columns, lMaxLen is lPrec plus one.
            FSETTING_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 2, szName = "Key", siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256 },
new stHdrOO4Ocol() { siColId = 3, szName = "Scope", siType = 2, lPrec = 10, lBegPos = 268, lEndPos = 276, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 4, szName = "SettingType", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
new stHdrOO4Ocol() { siColId = 5, szName = "Value", siType = 1, lPrec = 4000, lBegPos = 288, lEndPos = 4289, lMaxLen = 4001 },
new stHdrOO4Ocol() { siColId = 6, szName = "ShortDescription", siType = 1, lPrec = 255, lBegPos = 4291, lEndPos = 4547, lMaxLen = 256 },
new stHdrOO4Ocol() { siColId = 7, szName = "LongDescription", siType = 1, lPrec = 4000, lBegPos = 4549, lEndPos = 8550, lMaxLen = 4001 },
new stHdrOO4Ocol() { siColId = 8, szName = "DefaultValue", siType = 1, lPrec = 4000, lBegPos = 8552, lEndPos = 12553, lMaxLen = 4001 },
new stHdrOO4Ocol() { siColId = 9, szName = "Rules", siType = 1, lPrec = 255, lBegPos = 12555, lEndPos = 12811, lMaxLen = 256 }
            };

List<stHdrOO4Oindex> idxList = new List<stHdrOO4Oindex>();
            // lKeyLen 268 covers both key columns with their gaps, (8 + 2) + (256 + 2), which
            // equals the lBegPos of Scope. siColIdxId lists siColId values, here User and Key.
            idxList.Add(new stHdrOO4Oindex() {
                szTableName = "FSETTING",
                siIdxId = 1,
                szName = "FSETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 268,
                siColIdxId = new short[] { 1, 2 } });

FSETTING_idx = idxList;

            // This runs after both lists are assigned, so pColumn and pIndex are not null.
            // lRecSize 12813 is the last lEndPos, 12811, plus 2.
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
