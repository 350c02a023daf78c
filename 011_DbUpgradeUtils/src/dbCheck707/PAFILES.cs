/*
 * Builds an in-memory definition of the PAFILES table: six column descriptors in a fixed-width
 * record, two index entries, and a header that links them, returned by GetTableDefn. Unlike the
 * single-index tables, the header counts two indexes, and the second entry has no key columns.
 */
namespace DbUpgradeUtils.dbCheck707
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PAFILES
    {
        public List<stHdrOO4Ocol> PAFILES_col { get; set; }
        public List<stHdrOO4Oindex> PAFILES_idx { get; set; }
        public stHdrOO4Otbl PAFILES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PAFILES_tab;
        }

        public PAFILES()
        {
            // Positions follow end = begin + lMaxLen and next begin = end + 2. FILEBLOB spans
            // 10..494 for its lMaxLen of 484, so FILEMIME starts at 496.
            PAFILES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lPrec 0 still comes with lMaxLen 8 here, as with the other siType 2 columns
                    // in these definitions.
                    siColId = 1,
                    szName = "PAFILESID",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "FILEBLOB",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "FILEMIME",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 496,
                    lEndPos = 547,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "CREATEDATE",
                    siType = 0,
                    lPrec = 11,
                    lBegPos = 549,
                    lEndPos = 561,
                    lMaxLen = 12
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "FILENAME",
                    siType = 1,
                    lPrec = 200,
                    lBegPos = 563,
                    lEndPos = 764,
                    lMaxLen = 201
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "DIMENSION",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 766,
                    lEndPos = 817,
                    lMaxLen = 51
                }
            };

            // The primary entry's lKeyLen 10 is PAFILESID's lMaxLen 8 plus 2. The second entry is
            // unique but not primary, with zero key fields, zero key length and an empty, not
            // null, siColIdxId array; its name is kept verbatim.
            PAFILES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PAFILES",
                    siIdxId = 1,
                    szName = "PAFILES_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PAFILES",
                    siIdxId = 2,
                    szName = "SYS_IL0000035180C00002$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            };

            // lRecSize 819 is DIMENSION's lEndPos 817 plus 2. siNumIdx 2 matches both index
            // entries, and siPrimaryIdx 0 points at the first, the primary.
            PAFILES_tab = new stHdrOO4Otbl
            {
                szTableName = "PAFILES",
                siNumCol = 6,
                lRecSize = 819,
                lBufSize = 834,
                pColumn = PAFILES_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PAFILES_idx
            };
        }
    }
}
