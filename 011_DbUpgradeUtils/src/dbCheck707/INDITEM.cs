/*
 * Describes the INDITEM table as literal data in the same shape as the other table classes. The
 * constructor lists 10 columns, of which several are much wider than the rest. It adds two unique
 * indexes, a two-column primary key and an entry with no key columns. It then builds a header
 * referencing both lists, which GetTableDefn returns. Offsets, counts and sizes are hand-set, so
 * they must be adjusted together.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    /// <summary>
    /// Class &apos;INDITEM&apos;=tab
    /// </summary>
    public class INDITEM
    {
        /// <summary>
        /// Layout holds to lEndPos = lBegPos + lMaxLen with a two-byte step between columns. Widths
        /// vary: IMAGE (siType 113) reserves 484 bytes from 53 to 537, DisplayText (siType 96)
        /// takes lPrec 3 + 1 = 4, and InterventionText takes 4000 + 1 = 4001 bytes from 565 to
        /// 4566, which pushes the last three columns past offset 4500.
        /// </summary>
        public List<stHdrOO4Ocol> INDITEM_col { get; set; }

        public List<stHdrOO4Oindex> INDITEM_idx { get; set; }

        public stHdrOO4Otbl INDITEM_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or whatever a caller has since assigned to
        /// INDITEM_tab.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDITEM_tab;
        }

        /// <summary>
        /// Columns and indexes are assigned before the header so that pColumn and pIndex capture
        /// non-null lists.
        /// </summary>
        public INDITEM()
        {
            #region tab
            this.INDITEM_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Indicat",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Value",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Tooltip",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 20,
                    lEndPos = 51,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "IMAGE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 53,
                    lEndPos = 537,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "DisplayText",
                    siType = 96,
                    lPrec = 3,
                    lBegPos = 539,
                    lEndPos = 543,
                    lMaxLen = 4
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "TextColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 545,
                    lEndPos = 553,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "BackgroundColor",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 555,
                    lEndPos = 563,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "InterventionText",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 565,
                    lEndPos = 4566,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "IntSeverity",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4568,
                    lEndPos = 4576,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "IntDegree",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 4578,
                    lEndPos = 4586,
                    lMaxLen = 8
                },
            };
            #endregion
            #region idx
            List<stHdrOO4Oindex> tabIdxLst = new List<stHdrOO4Oindex>();
            // The primary key spans siColId 1 and 2, with lKeyLen 20. That is 10 per key column
            // even though Value has lPrec 5, so key length is not the sum of the columns'
            // precisions.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INDITEM",
                siIdxId = 1,
                szName = "INDITEM_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2, },
            });
            // This entry lists no key columns: siFldsInKey 0, lKeyLen 0 and an empty siColIdxId.
            // Code that walks key columns by siFldsInKey or by the array finds none, so the entry
            // carries only its name and the unique flag.
            tabIdxLst.Add(new stHdrOO4Oindex
            {
                szTableName = "INDITEM",
                siIdxId = 2,
                szName = "SYS_IL0000035202C00004$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { },
            });
            this.INDITEM_idx = tabIdxLst;
            #endregion

            // lRecSize 4588 is the last lEndPos 4586 plus 2. siNumIdx 2 counts both index entries,
            // including the one without key columns. siPrimaryIdx 0 selects the first list entry,
            // which is the one marked siPrimary.
            this.INDITEM_tab = new stHdrOO4Otbl
            {
                szTableName = "INDITEM",
                siNumCol = 10,
                lRecSize = 4588,
                lBufSize = 4618,
                pColumn = this.INDITEM_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.INDITEM_idx,
            };
        }

    }
}
