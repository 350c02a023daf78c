/*
 * Describes the PICTURE table: four columns, a primary index on Patient and a second unique entry
 * with no key columns. The header built at the end ties them together for GetTableDefn.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class PICTURE
    {
        public List<stHdrOO4Ocol> PICTURE_col { get; set; }
        public List<stHdrOO4Oindex> PICTURE_idx { get; set; }
        public stHdrOO4Otbl PICTURE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PICTURE_tab;
        }

        public PICTURE()
        {
            // The PICTURE column spans 302 to 302 + 484 = 786. Unlike the text columns, its
            // lMaxLen does not follow from lPrec, which is 1.
            PICTURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Path", siType = 96, lPrec = 254, lBegPos = 10, lEndPos = 265, lMaxLen = 255 },
                new stHdrOO4Ocol { siColId = 3, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 267, lEndPos = 300, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 4, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 302, lEndPos = 786, lMaxLen = 484 }
            };

            // The second entry has siFldsInKey and lKeyLen of 0 and an empty siColIdxId, so code
            // walking key columns finds none for it. It still counts toward siNumIdx, which makes
            // that 2.
            PICTURE_idx = new List<stHdrOO4Oindex>
            {
                // Unique Index on Patient - Seems safer to check PICTURE as referential integrity not enabled.
                new stHdrOO4Oindex { szTableName = "PICTURE", siIdxId = 1, szName = "PICTURE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PICTURE", siIdxId = 2, szName = "SYS_IL0000035070C00004$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[]{} }
            };

            // lRecSize 788 is the PICTURE column's lEndPos of 786 plus the two-byte gap.
            PICTURE_tab = new stHdrOO4Otbl { szTableName = "PICTURE", siNumCol = 4, lRecSize = 788, lBufSize = 798, pColumn = PICTURE_col, siNumIdx = (short)PICTURE_idx.Count, siPrimaryIdx = 0, pIndex = PICTURE_idx };
        }
    }
}
