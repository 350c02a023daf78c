/*
 * Describes the PICTURE table's record layout as literal data. It has four columns, including a
 * type 113 column, two indexes, and a header that combines them. The constructor assigns the
 * columns, then the indexes, then the header, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    // Parsed from PICTURE.DBD using stHdrOO4Ocol / stHdrOO4Oindex pattern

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
            // PICTURE is type 113 with lPrec 1 but takes 484 bytes, from 302 to 786. Its width
            // does not follow the lPrec + 1 rule that the text columns follow: for example, Path
            // has lPrec 254, takes 255 bytes, and spans 10 to 265. lRecSize 788 is 786 plus 2.
            PICTURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Path", siType = 96, lPrec = 254, lBegPos = 10, lEndPos = 265, lMaxLen = 255 },
                new stHdrOO4Ocol { siColId = 3, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 267, lEndPos = 300, lMaxLen = 33 },
                new stHdrOO4Ocol { siColId = 4, szName = "PICTURE", siType = 113, lPrec = 1, lBegPos = 302, lEndPos = 786, lMaxLen = 484 }
            };

            // The primary key's lKeyLen 10 is Patient's 8 bytes plus 2. The second entry has no
            // key columns, so its siFldsInKey and lKeyLen are 0 and its siColIdxId is empty. Code
            // that reads index keys has to handle an empty array here.
            PICTURE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "PICTURE",
                    siIdxId = 1,
                    szName = "PICTURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PICTURE",
                    siIdxId = 2,
                    szName = "SYS_IL0000035070C00004$$",
                    siPrimary = 0,
                    siUnique = 1,
                    siFldsInKey = 0,
                    lKeyLen = 0,
                    siColIdxId = new short[] { }
                }
            };

            // siNumIdx 2 counts both index entries, including the one with no key columns.
            // siPrimaryIdx 0 selects the first entry, PICTURE_PRIMARY.
            PICTURE_tab = new stHdrOO4Otbl
            {
                szTableName = "PICTURE",
                siNumCol = 4,
                lRecSize = 788,
                lBufSize = 798,
                pColumn = PICTURE_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PICTURE_idx
            };
        }
    }
}
