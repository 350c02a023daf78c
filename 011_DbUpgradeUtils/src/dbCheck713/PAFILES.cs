/*
 * Builds a fixed description of the PAFILES table: six columns, a primary index on the first, and
 * a header holding the counts and sizes. Everything is assigned in the constructor, and
 * GetTableDefn returns the header. Spans are packed in siColId order with two bytes between each
 * end and the next start. The large FILEBLOB span sits early, so every later offset depends on its
 * width.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class PAFILES
    {
        /// <summary>
        /// Column entries whose offsets are chained in list order.
        /// </summary>
        public List<stHdrOO4Ocol> PAFILES_col { get; set; }
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
        public stHdrOO4Otbl PAFILES_tab { get; set; }

        /// <summary>
        /// Returns the current PAFILES_tab value.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PAFILES_tab;
        }
        public PAFILES()
        {
            // Widths are worked out as follows. FILEBLOB (siType 113) spans 10 to 494, 484 bytes,
            // even though its lPrec is 1. The text entries take lPrec + 1, so FILEMIME is 51 wide
            // and FILENAME is 201 wide. CREATEDATE (siType 0, lPrec 11) is 12 wide. PAFILESID has
            // lPrec 0 yet is still 8 wide.
            PAFILES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol()
                {
                    // Column ids begin at 1; the index's siColIdxId uses them.
                    siColId = 1,
                    szName = "PAFILESID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "FILEBLOB",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FILEMIME",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 496,
                    lEndPos = 547,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "CREATEDATE",
                    siType = 0,
                    lPrec = 11,
                    lBegPos = 549,
                    lEndPos = 561,
                    lMaxLen = 12
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "FILENAME",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 563,
                    lEndPos = 764,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "DIMENSION",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 766,
                    lEndPos = 817,
                    lMaxLen = 51
                },
            };
            // The primary index keys on PAFILESID. lKeyLen 10 is its lMaxLen 8 plus 2.
            PAFILES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    szTableName = "PAFILES",
                    siIdxId = 1,
                    szName = "PAFILES_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] {1}
                },
            };
            // Built after both lists so its references are set. lRecSize 819 is DIMENSION's
            // lEndPos 817 plus 2, and siNumCol 6 equals the column count. lBufSize 834 is only 15
            // above lRecSize; it is a literal, not computed here.
            PAFILES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAFILES",
                siNumCol = 6,
                lRecSize = 819,
                lBufSize = 834,
                pColumn = PAFILES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PAFILES_idx
            };
        }
    }
}
