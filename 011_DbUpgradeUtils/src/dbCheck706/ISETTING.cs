/*
 * Describes a table named ISETTING with seven columns, two of them type 1 with lPrec 4000, and two
 * indexes. The second index is the primary key on iSetting. The constructor builds everything from
 * literals, and GetTableDefn returns the linked table record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheck706;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck706
{
    public class ISETTING
    {
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }
        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }
        public stHdrOO4Otbl ISETTING_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return ISETTING_tab; }
        public ISETTING()
        {
            // The two large type 1 columns each have lMaxLen of lPrec + 1, which is 4001. Value
            // spans 298 to 4299, and Description spans 4301 to 8302, two past Value's end.
            ISETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{siColId=1, szName="iSetting", siType=2, lPrec=5, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol{siColId=2, szName="Key", siType=1, lPrec=255, lBegPos=10, lEndPos=266, lMaxLen=256},
                new stHdrOO4Ocol{siColId=3, szName="SettingType", siType=2, lPrec=5, lBegPos=268, lEndPos=276, lMaxLen=8},
                new stHdrOO4Ocol{siColId=4, szName="iSettingGrp", siType=2, lPrec=5, lBegPos=278, lEndPos=286, lMaxLen=8},
                new stHdrOO4Ocol{siColId=5, szName="Priority", siType=2, lPrec=5, lBegPos=288, lEndPos=296, lMaxLen=8},
                new stHdrOO4Ocol{siColId=6, szName="Value", siType=1, lPrec=4000, lBegPos=298, lEndPos=4299, lMaxLen=4001},
                new stHdrOO4Ocol{siColId=7, szName="Description", siType=1, lPrec=4000, lBegPos=4301, lEndPos=8302, lMaxLen=4001}
            };

            // ISETTING_PK keys on column 1 alone, whose lMaxLen is 8, giving an lKeyLen of 8 + 2 =
            // 10.
            ISETTING_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName="ISETTING", siIdxId=1, szName="ISETTING_KEY_IDX",
                    siPrimary=0, siUnique=0, siFldsInKey=1, lKeyLen=0,
                    siColIdxId=new short[]{0}
                },
                new stHdrOO4Oindex
                {
                    szTableName="ISETTING", siIdxId=2, szName="ISETTING_PK",
                    siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=10,
                    siColIdxId=new short[]{1}
                }
            };

            // siPrimaryIdx 1 is ISETTING_PK's zero-based list position. lRecSize 8304 is the last
            // end, 8302, plus 2. This record must be built after both lists, or pColumn and pIndex
            // would be null.
            ISETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING",
                siNumCol = 7,
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = ISETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ISETTING_idx
            };
        }
    }
}
