/*
 * Holds the fixed layout of the ISETTINGOVR table as data: four columns, one primary-key index on
 * the first column, and a header built from both lists that GetTableDefn returns. Its two text
 * columns, one of them 4001 bytes wide, account for most of the record length.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class ISETTINGOVR
    {
        public List<stHdrOO4Ocol>
            ISETTINGOVR_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex>
            ISETTINGOVR_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl
            ISETTINGOVR_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns the header assembled in the constructor; reassigning ISETTINGOVR_col or
        /// ISETTINGOVR_idx afterwards does not change the pColumn or pIndex it already holds.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISETTINGOVR_tab;
        }

        public ISETTINGOVR()
        {
            ISETTINGOVR_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {
                    // Offsets follow lEndPos = lBegPos + lMaxLen, with a 2-byte gap before the
                    // next column. Text columns have lMaxLen one above lPrec: Key has 255 and 256
                    // and spans 10 to 266, and Value has 4000 and 4001, so it spans 278 to 4279.
                    siColId = 1,
                    szName = "iSettingOvr",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 2,
                    szName = "Key",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 10,
                    lEndPos = 266,
                    lMaxLen = 256},
                new stHdrOO4Ocol() {
                    siColId = 3,
                    szName = "Order",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 268,
                    lEndPos = 276,
                    lMaxLen = 8},
                new stHdrOO4Ocol() {
                    siColId = 4,
                    szName = "Value",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 278,
                    lEndPos = 4279,
                    lMaxLen = 4001}
            };
            ISETTINGOVR_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex() {
                    // Keys on siColId 1, iSettingOvr; lKeyLen 10 is its lMaxLen 8 plus 2.
                    szTableName = "ISETTINGOVR",
                    siIdxId = 1,
                    szName = "ISETTINGOVR_PK",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {
                        1
                    }
                }
            };
            // lRecSize 4281 is Value's lEndPos 4279 plus 2, and siPrimaryIdx 0 is the position of
            // ISETTINGOVR_PK in pIndex.
            ISETTINGOVR_tab = new stHdrOO4Otbl()
            {
                szTableName = "ISETTINGOVR",
                siNumCol = 4,
                lRecSize = 4281,
                lBufSize = 4286,
                pColumn = ISETTINGOVR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = ISETTINGOVR_idx
            };
        }
    }
}
