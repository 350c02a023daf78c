/*
 * Builds a fixed description of the COMPLAIN table: eight columns with their byte offsets, a
 * single one-column primary index, and a header pointing at both lists. GetTableDefn returns that
 * header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class COMPLAIN
    {
        public List<stHdrOO4Ocol> COMPLAIN_col { get; set; }
        public List<stHdrOO4Oindex> COMPLAIN_idx { get; set; }
        public stHdrOO4Otbl COMPLAIN_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return COMPLAIN_tab;
        }

        public COMPLAIN()
        {
            // Each column begins two bytes after the previous lEndPos. Prob_Desc and Clinical_Sign
            // each take 256 bytes (lPrec 255 + 1), which puts Time at 546. Description's 31 bytes
            // end the record at 597.
            COMPLAIN_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "Auto", siType = 2, lPrec = 10L, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 2, szName = "Patient", siType = 2, lPrec = 10L, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "User", siType = 2, lPrec = 10L, lBegPos = 20L, lEndPos = 28L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 4, szName = "Prob_Desc", siType = 96, lPrec = 255L, lBegPos = 30L, lEndPos = 286L, lMaxLen = 256L },
                new stHdrOO4Ocol{ siColId = 5, szName = "Clinical_Sign", siType = 96, lPrec = 255L, lBegPos = 288L, lEndPos = 544L, lMaxLen = 256L },
                new stHdrOO4Ocol{ siColId = 6, szName = "Time", siType = 12, lPrec = 1L, lBegPos = 546L, lEndPos = 554L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 7, szName = "DisableGtx", siType = 2, lPrec = 5L, lBegPos = 556L, lEndPos = 564L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 8, szName = "Description", siType = 1, lPrec = 30L, lBegPos = 566L, lEndPos = 597L, lMaxLen = 31L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // The only index covers Auto (siColId 1), with lKeyLen 8 + 2 = 10.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "COMPLAIN", siIdxId = 1, szName = "COMPLAIN_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 } });
            COMPLAIN_idx = tempIdx;

            // lRecSize 599 is Description's lEndPos 597 plus 2, and siPrimaryIdx 0 is the position
            // of the single index entry.
            COMPLAIN_tab = new stHdrOO4Otbl
            {
                szTableName = "COMPLAIN",
                siNumCol = 8,
                lRecSize = 599L,
                lBufSize = 630L,
                pColumn = COMPLAIN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = COMPLAIN_idx
            };
        }
    }
}
