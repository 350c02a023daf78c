/*
 * Describes the ISETTING_PA2 table layout: eight columns and two indexes, plus a header built from
 * both lists and returned by GetTableDefn. The first seven columns repeat ISETTING's names and
 * offsets. Status is appended at 8304, which is ISETTING's lRecSize, so the shared columns stay at
 * the same positions in both tables.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class ISETTING_PA2
    {
        public List<stHdrOO4Ocol> ISETTING_PA2_col { get; set; }
        public List<stHdrOO4Oindex> ISETTING_PA2_idx { get; set; }
        /// <summary>
        /// Set last in the constructor; its counts and record size describe all eight columns.
        /// </summary>
        public stHdrOO4Otbl ISETTING_PA2_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTING_PA2_tab;
        }
        public ISETTING_PA2()
        {

            ISETTING_PA2_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Slots chain as lBegPos = previous lEndPos + 2 and lEndPos = lBegPos +
                    // lMaxLen. For example, Description runs 4301 + 4001 = 8302, and Status then
                    // takes 8304 + 8 = 8312.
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
                },
                new stHdrOO4Ocol
                {
                    siColId=8,
                    szName="Status" ,
                    siType=2 ,
                    lPrec=5,
                    lBegPos=8304,
                    lEndPos=8312,
                    lMaxLen= 8
                }};

            // The secondary index is added before the primary one, so the primary lands at
            // position 1. Swapping the two Add calls would require changing siPrimaryIdx from 1 to
            // 0.
            ISETTING_PA2_idx = new List<stHdrOO4Oindex>();

            // Non-unique index whose siColIdxId 4 matches the siColId of iSettingGrp. Its lKeyLen
            // 10 equals that column's lMaxLen 8 plus 2.
            ISETTING_PA2_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTING_PA2",
                siIdxId = 1,
                szName = "ISETTING_PA2_ISETTINGGRPKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 4 }
            });

            // Unique primary key on siColId 1, iSetting. As the second entry, it is what
            // siPrimaryIdx = 1 selects.
            ISETTING_PA2_idx.Add(
            new stHdrOO4Oindex
            {
                szTableName = "ISETTING_PA2",
                siIdxId = 2,
                szName = "ISETTING_PA2_PK",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[1] { 1 }
            }
            );

            // Counts are read here: siNumCol 8 and siNumIdx 2. lRecSize 8314 is Status's lEndPos
            // 8312 plus 2.
            ISETTING_PA2_tab = new stHdrOO4Otbl
            {
                szTableName = "ISETTING_PA2",
                siNumCol = (short)ISETTING_PA2_col.Count(),
                lRecSize = 8314,
                lBufSize = 8338,
                pColumn = ISETTING_PA2_col,
                siNumIdx = (short)ISETTING_PA2_idx.Count(),
                siPrimaryIdx = 1,
                pIndex = ISETTING_PA2_idx
            };
        }
    }
}
