/*
 * Builds the STERKIT table definition: four column descriptors, three index descriptors, and a
 * header referencing both lists, which GetTableDefn returns. The parenthesised assignment targets
 * in the constructor act as plain property assignments. Columns chain with a two-byte gap, and
 * lRecSize is the last lEndPos plus two, 84 + 2 = 86.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
namespace DbUpgradeUtils.dbCheck708
{
    public class STERKIT
    {
        /// <summary>
        /// Four column descriptors with siColId 1 to 4. The indexes refer to columns by these ids.
        /// </summary>
        public List<stHdrOO4Ocol> STERKIT_col { get; set; }
        public List<stHdrOO4Oindex> STERKIT_idx { get; set; }
        public stHdrOO4Otbl STERKIT_tab { get; set; }

        /// <summary>
        /// Returns STERKIT_tab as the constructor or a later setter call left it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return STERKIT_tab;
        }

        public STERKIT()
        {
            (this.STERKIT_col) = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Kit (siType 96) and OuterBarCode (siType 1) both have lPrec 30 and lMaxLen
                    // 31, so each spans 31 bytes; for example, Kit runs from 10 to 41. The siType
                    // 2 columns span 8 bytes.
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
            (this.STERKIT_idx) = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen is the sum of lMaxLen + 2 over the key columns. The Kit and
                    // OuterBarCode indexes each give 31 + 2 = 33, and STERKIT_PRIMARY over SterBat
                    // and Kit gives 10 + 33 = 43. The primary index is third in this list, so the
                    // header's zero-based siPrimaryIdx is 2.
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
            (this.STERKIT_tab) = new stHdrOO4Otbl
            {
                szTableName = "STERKIT",
                siNumCol = 4,
                lRecSize = 86,
                lBufSize = 98,
                pColumn = this.STERKIT_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.STERKIT_idx
            };
        }

    }
}
