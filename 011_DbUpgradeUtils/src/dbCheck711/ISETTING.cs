/*
 * Holds a fixed, hard-coded description of a table named ISETTING, built entirely in the
 * constructor from literals. It has seven column entries with ids, type codes, precisions and byte
 * offsets, and two index entries. A table entry carries the counts and sizes together with both
 * lists. Each instance builds fresh lists, and callers read the result through GetTableDefn or the
 * public properties.
 */
#region using
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
#endregion using

namespace DbUpgradeUtils.dbCheck711
{
    public class ISETTING
    {
        #region properties
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }
        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }
        public stHdrOO4Otbl ISETTING_tab { get; set; }
        #endregion Properties

        #region methods
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }
        #endregion methods

        public ISETTING()
        {
            ISETTING_col =
            new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol{
                    // In every column lEndPos is lBegPos plus lMaxLen, and the next column begins
                    // two bytes later, so Key runs 10 to 266 and SettingType starts at 268. siType
                    // 1 columns take lMaxLen as lPrec plus one (4000 gives 4001 for Value), while
                    // siType 2 columns take 8.
                    siColId = 1,
                    szName = "iSetting",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256,
                },
                new stHdrOO4Ocol{
                    siColId = 3,
                    szName = "SettingType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 4,
                    szName = "iSettingGrp",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 278,
                    lEndPos = 286,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 5,
                    szName = "Priority",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 288,
                    lEndPos = 296,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol{
                    siColId = 6,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 298,
                    lEndPos = 4299,
                    lMaxLen = 4001,
                },
                new stHdrOO4Ocol{
                    siColId = 7,
                    szName = "Description",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 4301,
                    lEndPos = 8302,
                    lMaxLen = 4001,
                }
            };

            List<stHdrOO4Oindex> lsttstHdrOO4Oindex = new List<stHdrOO4Oindex>();
            // This entry gives siColIdxId 0 and lKeyLen 0, and no column above has siColId 0.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISETTING",
                   siIdxId = 1,
                   szName = "ISETTING_KEY_IDX",
                   siPrimary = 0,
                   siUnique = 0,
                   siFldsInKey = 1,
                   lKeyLen = 0,
                   siColIdxId = new short[] {
                         0,
                   }
               }
            );
            // siColIdxId matches siColId, so the key is iSetting. lKeyLen 10 is its lMaxLen of 8
            // plus the two-byte gap used between columns.
            lsttstHdrOO4Oindex.Add(
               new stHdrOO4Oindex {
                   szTableName = "ISETTING",
                   siIdxId = 2,
                   szName = "ISETTING_PK",
                   siPrimary = 1,
                   siUnique = 1,
                   siFldsInKey = 1,
                   lKeyLen = 10,
                   siColIdxId = new short[] {
                         1,
                   }
               }
            );
            ISETTING_idx = lsttstHdrOO4Oindex;
            // Built after both lists because the initializer reads ISETTING_col and ISETTING_idx
            // at this point. The counts 7 and 2 must track the lists, and lRecSize 8304 is
            // Description's lEndPos 8302 plus 2. siPrimaryIdx 1 is ISETTING_PK's zero-based list
            // position, not its siIdxId of 2.
            ISETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING",
                siNumCol = 7,
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = ISETTING_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = ISETTING_idx,
            };
        }
    }
}
