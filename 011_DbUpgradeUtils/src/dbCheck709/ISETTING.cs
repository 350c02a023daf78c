/*
 * Describes the ISETTING table as seven column descriptors and two index descriptors, which the
 * constructor bundles into one table header that GetTableDefn returns. Property initializers fill
 * both lists before the constructor body runs, so the header is built from filled lists. Counts,
 * positions and sizes are all literals, so changing a column means updating every dependent number
 * by hand.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class ISETTING
    {

        /// <summary>
        /// Each column starts two bytes after the previous lEndPos, and lEndPos is lBegPos plus
        /// lMaxLen. For example, Key runs from 10 to 266, which is 256 bytes, its lPrec of 255 plus
        /// one.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> ISETTING_col { get; set; } = new List<dbCheckShared.stHdrOO4Ocol>() {
            new dbCheckShared.stHdrOO4Ocol() { siColId = 1, szName = "iSetting" ,siType = 2, lPrec = 5, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 2, szName = "Key" ,siType = 1, lPrec = 255, lBegPos = 10, lEndPos = 266, lMaxLen = 256},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 3, szName = "SettingType" ,siType = 2, lPrec = 5, lBegPos = 268, lEndPos = 276, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 4, szName = "iSettingGrp" ,siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 5, szName = "Priority" ,siType = 2, lPrec = 5, lBegPos = 288, lEndPos = 296, lMaxLen = 8},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 6, szName = "Value" ,siType = 1, lPrec = 4000, lBegPos = 298, lEndPos = 4299, lMaxLen = 4001},
            new dbCheckShared.stHdrOO4Ocol() { siColId = 7, szName = "Description" ,siType = 1, lPrec = 4000, lBegPos = 4301, lEndPos = 8302, lMaxLen = 4001}
        };

        public List<dbCheckShared.stHdrOO4Oindex> ISETTING_idx { get; set; } = new List<dbCheckShared.stHdrOO4Oindex>() {
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISETTING" ,siIdxId = 1, szName = "ISETTING_KEY_IDX", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[1] {0} },
            new dbCheckShared.stHdrOO4Oindex { szTableName = "ISETTING" ,siIdxId = 2, szName = "ISETTING_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
        };

        public dbCheckShared.stHdrOO4Otbl ISETTING_tab { get; set; }

        public ISETTING()
        {
            // lRecSize is the last lEndPos plus two (8302 + 2 = 8304). siPrimaryIdx 1 is the
            // zero-based list position of ISETTING_PK, whose siIdxId is 2.
            ISETTING_tab = new dbCheckShared.stHdrOO4Otbl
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

        /// <summary>
        /// Returns whatever the public ISETTING_tab property currently holds, which is the
        /// constructor's header unless a caller has reassigned it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {

            return ISETTING_tab;
        }
    }

}
