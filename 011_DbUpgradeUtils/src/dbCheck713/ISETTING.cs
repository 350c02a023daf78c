/*
 * Describes the ISETTING table's stored layout as data: the constructor fills a list of seven
 * column descriptors, then a list of two index descriptors, and finally a table header that takes
 * both lists and their counts. GetTableDefn only returns that header. Columns sit in fixed slots
 * one after another, each slot starting 2 past the previous lEndPos, and lRecSize equals the last
 * lEndPos plus 2.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ISETTING
    {
        public List<stHdrOO4Ocol> ISETTING_col { get; set; }
        public List<stHdrOO4Oindex> ISETTING_idx { get; set; }
        /// <summary>
        /// Set only by the constructor's last step; until then it is unset, so nothing should read
        /// it from inside the constructor.
        /// </summary>
        public stHdrOO4Otbl ISETTING_tab { get; set; }

        /// <summary>
        /// Hands back whatever ISETTING_tab holds now and builds nothing, so a caller that
        /// reassigns the property changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_tab;
        }
        public ISETTING()
        {

            ISETTING_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Offsets chain as lBegPos = previous lEndPos + 2 and lEndPos = lBegPos +
                    // lMaxLen. For example, Key runs 10 + 256 = 266, and SettingType then starts
                    // at 268. For siType 1 columns lMaxLen is lPrec + 1 (255 → 256, 4000 → 4001),
                    // while siType 2 columns keep lMaxLen 8.
                    siColId=1,
                    szName="iSetting" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=0 ,
                    lEndPos=8 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=2,
                    szName="Key" ,
                    siType=1 ,
                    lPrec=255 ,
                    lBegPos=10 ,
                    lEndPos=266 ,
                    lMaxLen=256 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=3,
                    szName="SettingType" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=268 ,
                    lEndPos=276 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=4,
                    szName="iSettingGrp" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=278 ,
                    lEndPos=286 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=5,
                    szName="Priority" ,
                    siType=2 ,
                    lPrec=5 ,
                    lBegPos=288 ,
                    lEndPos=296 ,
                    lMaxLen=8 ,
                },
                new stHdrOO4Ocol
                {
                    siColId=6,
                    szName="Value" ,
                    siType=1 ,
                    lPrec=4000,
                    lBegPos=298,
                    lEndPos=4299,
                    lMaxLen= 4001
                },
                new stHdrOO4Ocol
                {
                    siColId=7,
                    szName="Description" ,
                    siType=1 ,
                    lPrec=4000,
                    lBegPos=4301,
                    lEndPos=8302,
                    lMaxLen= 4001
                }};

            // List order matters: the header's siPrimaryIdx is the zero-based position of the
            // primary index in this list, not its siIdxId.
            ISETTING_idx = new List<stHdrOO4Oindex>();

            // Added first, so this non-unique entry takes position 0 even though it is not the
            // primary index.
            ISETTING_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 1,
                szName = "ISETTING_KEY_IDX",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 0,
                siColIdxId = new short[1] { 0 }
            });

            // Primary key on siColId 1, with lKeyLen 10 equal to that column's lMaxLen 8 plus 2.
            // Being second in the list, it is the entry siPrimaryIdx = 1 below points at.
            ISETTING_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTING",
                siIdxId = 2,
                szName = "ISETTING_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Must come after both lists are assigned, since Count() on a null list throws
            // ArgumentNullException. siNumCol becomes 7 and siNumIdx 2, fixed now and not
            // recomputed if the lists change later. lRecSize 8304 is Description's lEndPos 8302
            // plus 2.
            ISETTING_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING",
                siNumCol = (short)ISETTING_col.Count(),
                lRecSize = 8304,
                lBufSize = 8322,
                pColumn = ISETTING_col,
                siNumIdx = (short)ISETTING_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = ISETTING_idx
            };
        }
    }
}
