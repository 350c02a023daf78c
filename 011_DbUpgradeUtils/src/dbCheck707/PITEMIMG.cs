/*
 * Describes the PITEMIMG table: four columns, a one-column primary index and a second unique index
 * entry with no key columns, combined in the table entry that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PITEMIMG
    {
        public List<stHdrOO4Ocol> PITEMIMG_col { get; set; }
        public List<stHdrOO4Oindex> PITEMIMG_idx { get; set; }
        public stHdrOO4Otbl PITEMIMG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PITEMIMG_tab;
        }

        public PITEMIMG()
        {
            // IMAGE is type 113 with lPrec 1 but reserves lMaxLen 484, so it spans 10 to 494 and
            // Type starts at 496. FileExt, of type 1, takes lPrec 32 + 1 = 33 bytes.
            this.PITEMIMG_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PItemImg",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "IMAGE",
                    siType = 113,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Type",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 496,
                    lEndPos = 504,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FileExt",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 506,
                    lEndPos = 539,
                    lMaxLen = 33
                }
            };

            PITEMIMG_idx = new List<stHdrOO4Oindex>();
            // A single 8-byte column gives lKeyLen 10. Being first in the list, this entry is the
            // one siPrimaryIdx 0 points at.
            PITEMIMG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMIMG",
                siIdxId = 1,
                szName = "PITEMIMG_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // This entry lists no columns, so siFldsInKey and lKeyLen are 0 and siColIdxId is
            // empty. Code that walks key columns finds none here, and the name is stored exactly
            // as written.
            PITEMIMG_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PITEMIMG",
                siIdxId = 2,
                szName = "SYS_IL0000035107C00002$$",
                siPrimary = 0,
                siUnique = 1,
                siFldsInKey = 0,
                lKeyLen = 0,
                siColIdxId = new short[] { }
            });

            // lRecSize 541 is FileExt's lEndPos, 539, plus 2.
            PITEMIMG_tab = new stHdrOO4Otbl
            {
                szTableName = "PITEMIMG",
                siNumCol = 4,
                lRecSize = 541,
                lBufSize = 550,
                pColumn = PITEMIMG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PITEMIMG_idx
            };
        }
    }
}
