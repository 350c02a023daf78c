/*
 * Builds a fixed description of the PTSDOSEH table from literal values: seven column entries with
 * type codes and byte spans, one primary index, and a table entry that links both lists to their
 * counts and record sizes. GetTableDefn simply returns the entry that the constructor assembled.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSDOSEH
    {
        public List<stHdrOO4Ocol> PTSDOSEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDOSEH_idx { get; set; }
        public stHdrOO4Otbl PTSDOSEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDOSEH_tab;
        }

        /// <summary>
        /// The columns and the index list are built before the table entry because pColumn and
        /// pIndex receive those list references; in the reverse order they would receive null. Each
        /// lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes later, so lRecSize
        /// is the last lEndPos plus two: 68 + 2 = 70.
        /// </summary>
        public PTSDOSEH()
        {
            // Populate PTSDOSEH_col
            PTSDOSEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtSDoseH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtSDose", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "PtSDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "EntryTime", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Amount", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            // Populate PTSDOSEH_idx
            PTSDOSEH_idx = new List<stHdrOO4Oindex>();
            // siColIdxId holds one-based siColId values, so { 1 } keys on PtSDoseH. siPrimaryIdx
            // in the table entry is this entry's zero-based position in the list, 0 here.
            PTSDOSEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTSDOSEH", siIdxId = 1, szName = "PTSDOSEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Populate PTSDOSEH_tab
            PTSDOSEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSDOSEH",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTSDOSEH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTSDOSEH_idx
            };
        }
    }
}
