/*
 * Describes the stored LABSITH table: seven columns, three indexes, and the table entry built from
 * them. The columns match LABSITEM's after a leading LabSItH column, with every offset moved 10
 * bytes on. The constructor fills the column and index lists before the table entry that reads
 * them, and GetTableDefn hands out that entry.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class LABSITH
    {
        public List<stHdrOO4Ocol> LABSITH_col { get; set; }
        public List<stHdrOO4Oindex> LABSITH_idx { get; set; }
        public stHdrOO4Otbl LABSITH_tab { get; set; }

        /// <summary>
        /// Returns whatever LABSITH_tab holds at call time. The public setter lets a caller replace
        /// the entry the constructor built.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.LABSITH_tab;
        }

        public LABSITH()
        {
            // Offsets step by lMaxLen plus a 2-byte gap: LabSItH runs from 0 to 8 and LabSItem
            // starts at 10. Following the same steps, Description starts at 40 and ends at 40 + 31
            // = 71. Inserting a column means shifting every later lBegPos and lEndPos and the
            // siColId values that the indexes cite.
            LABSITH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "LabSItH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "LabSItem",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "LabOrder",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Item",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Description",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 40,
                    lEndPos = 71,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 73,
                    lEndPos = 81,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 83,
                    lEndPos = 91,
                    lMaxLen = 8
                }
            };
            // Each index is keyed on one 8-byte column, which gives lKeyLen 8 + 2 = 10. siColIdxId
            // {7} names Audit and {3} names LabOrder by siColId, so renumbering the columns
            // changes what these keys cover.
            LABSITH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "LABSITH",
                    siIdxId = 1,
                    szName = "LABSITH_AUDIT",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {7}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "LABSITH",
                    siIdxId = 2,
                    szName = "LABSITH_LABORDER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {3}
                },
                new stHdrOO4Oindex
                {
                    szTableName = "LABSITH",
                    siIdxId = 3,
                    szName = "LABSITH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                }
            };
            // Must come after both lists because it reads them. siPrimaryIdx 2 is the zero-based
            // position of LABSITH_PRIMARY in LABSITH_idx, while its siIdxId is 3, so reordering
            // the index list means changing this value too. lRecSize 93 is the last lEndPos, 91,
            // plus 2. siNumCol 7 and siNumIdx 3 repeat the list counts by hand.
            LABSITH_tab = new stHdrOO4Otbl
            {
                szTableName = "LABSITH",
                siNumCol = 7,
                lRecSize = 93,
                lBufSize = 122,
                pColumn= LABSITH_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = LABSITH_idx
            };
        }
    }
}
