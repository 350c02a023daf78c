/*
 * Builds a fixed description of the "STERKIT" table: four column layouts, three indexes and a
 * header that points at both lists. The constructor fills all of it, so GetTableDefn can return
 * the header at once. Offsets, record size and key lengths are literals that depend on one
 * another, so resizing a column means recomputing every later position, lRecSize and each key that
 * uses that column.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class STERKIT
    {
        #region Properties
        public List<stHdrOO4Ocol> STERKIT_col { get; set; }
        public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
        public stHdrOO4Otbl STERKIT_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return STERKIT_tab;
        }
        #region Constructor
        public STERKIT()
        {
            STERKIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Each lBegPos is the previous lEndPos plus 2, and lEndPos is lBegPos plus
                    // lMaxLen. Columns with siType 2 take 8 bytes whatever lPrec is, while siType
                    // 96 and 1 columns take lPrec plus 1, so Kit spans 10 to 41.
                    siColId = 1,
                    szName = "SterBat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Kit",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "OuterBarCode",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 43,
                    lEndPos = 74,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PostSterBat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 76,
                    lEndPos = 84,
                    lMaxLen = 8
                }
            };

            // Each lKeyLen sums lMaxLen plus 2 over its key columns. The two single-column keys
            // are 31 + 2 = 33, and STERKIT_PRIMARY over siColId 1 and 2 is (8 + 2) + (31 + 2) =
            // 43.
            STERKIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "STERKIT",
                    siIdxId = 1,
                    szName = "STERKIT_KITKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 2 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "STERKIT",
                    siIdxId = 2,
                    szName = "STERKIT_OUTERBARCODEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] { 3 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "STERKIT",
                    siIdxId = 3,
                    szName = "STERKIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 43,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // Built after both lists so that pColumn and pIndex receive them instead of null.
            // lRecSize 86 is PostSterBat's lEndPos 84 plus 2, and siPrimaryIdx 2 is the zero-based
            // list position of STERKIT_PRIMARY, whose siIdxId is 3.
            STERKIT_tab = new stHdrOO4Otbl { szTableName = "STERKIT", siNumCol = 4, lRecSize = 86, lBufSize = 98, pColumn = STERKIT_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = STERKIT_idx };
        }
        #endregion
    };
}
