/*
 * Builds a fixed description of the PITEMIMG table: 4 columns, a one-column primary index, and a
 * second index entry with no key columns. GetTableDefn returns the table record that the
 * constructor builds last from both lists.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class PITEMIMG
    {
        public List<dbCheckShared.stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl PITEMIMG_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PITEMIMG_tab;
        }

        public PITEMIMG()
        {
            // IMAGE (siType 113) spans 10 to 494 with lMaxLen 484, a width unrelated to its lPrec
            // of 1. FileExt has lPrec 32, so lMaxLen is 33. The last column ends at 539, so
            // lRecSize is 541.
            PITEMIMG_col =
new List<dbCheckShared.stHdrOO4Ocol>
{
new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "PItemImg", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "IMAGE", siType = 113, lPrec = 1, lBegPos = 10, lEndPos = 494, lMaxLen = 484 },
new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 496, lEndPos = 504, lMaxLen = 8 },
new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "FileExt", siType = 1, lPrec = 32, lBegPos = 506, lEndPos = 539, lMaxLen = 33 }
};

            List<dbCheckShared.stHdrOO4Oindex> _PITEMIMG_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            _PITEMIMG_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PITEMIMG", siIdxId = 1, szName = "PITEMIMG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This entry has siFldsInKey 0, lKeyLen 0 and an empty siColIdxId array while siUnique
            // is 1. Code walking the key columns gets nothing for it.
            _PITEMIMG_idx.Add(new dbCheckShared.stHdrOO4Oindex { szTableName = "PITEMIMG", siIdxId = 2, szName = "SYS_IL0000035107C00002$$", siPrimary = 0, siUnique = 1, siFldsInKey = 0, lKeyLen = 0, siColIdxId = new short[] { } });

            PITEMIMG_idx = _PITEMIMG_idx;

            // siNumIdx 2 counts the keyless entry as well.
            PITEMIMG_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "PITEMIMG", siNumCol = 4, lRecSize = 541, lBufSize = 550, pColumn = PITEMIMG_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PITEMIMG_idx };
        }
    }
}
