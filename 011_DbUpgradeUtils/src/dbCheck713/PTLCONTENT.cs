/*
 * Describes the two-column PTLCONTENT table: a key column plus one CONTENT column of siType 114,
 * with a single primary index. The column list is built first, then the index, then the table
 * record that GetTableDefn returns.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTLCONTENT
    {
        public List<stHdrOO4Ocol> PTLCONTENT_col { get; set; }

        public List<stHdrOO4Oindex> PTLCONTENT_idx { get; set; }

        public stHdrOO4Otbl PTLCONTENT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLCONTENT_tab;
        }

        public PTLCONTENT()
        {
            PTLCONTENT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // CONTENT has lPrec 1 but reserves 484 bytes, from 10 to 494, so its size
                    // comes from lMaxLen rather than lPrec. lRecSize 496 is 494 + 2.
                    siColId = 1,
                    szName = "PtLetter",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "CONTENT",
                    siType = 114,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 494,
                    lMaxLen = 484
                }
            };

            PTLCONTENT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // szTableName ties this index to PTLCONTENT, and its name is taken as is. As
                    // the only index it sits at position 0, which siPrimaryIdx records.
                    szTableName = "PTLCONTENT",
                    siIdxId = 1,
                    szName = "PTLETTER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            PTLCONTENT_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLCONTENT",
                siNumCol = 2,
                lRecSize = 496,
                lBufSize = 502,
                pColumn = PTLCONTENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTLCONTENT_idx
            };
        }
    }
}
