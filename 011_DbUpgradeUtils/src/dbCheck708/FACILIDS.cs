/*
 * Supplies a hardcoded four-column layout whose primary index spans two columns. The constructor
 * builds the columns, the index and the header in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class FACILIDS
    {
        public List<stHdrOO4Ocol> FACILIDS_col { get; set; }
        public List<stHdrOO4Oindex> FACILIDS_idx { get; set; }
        public stHdrOO4Otbl FACILIDS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return FACILIDS_tab;
        }
        public FACILIDS()
        {
            // The two-byte spacing holds here too: Code 0–7, Service 9–16, Number 18–34 and
            // Qualifier 36–39, each with lMaxLen one more than lPrec.
            FACILIDS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 2, szName = "Service", siType = 96, lPrec = 6, lBegPos = 9, lEndPos = 16, lMaxLen = 7},
                new stHdrOO4Ocol{siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 18, lEndPos = 34, lMaxLen = 16},
                new stHdrOO4Ocol{siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 36, lEndPos = 39, lMaxLen = 3},
            };
            var temp = new List<stHdrOO4Oindex>();
            // The key lists siColId values 1 and 2, and lKeyLen adds each with its two-byte gap:
            // (7 + 2) + (7 + 2) = 18. Reading the entries as zero-based would pick Service and
            // Number and give 27 instead.
            temp.Add(new stHdrOO4Oindex { szTableName = "FACILIDS", siIdxId = 1, szName = "FACILIDS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 18, siColIdxId = new short[] { 1, 2 } });
            FACILIDS_idx = temp;
            FACILIDS_tab = new stHdrOO4Otbl
            {
                szTableName = "FACILIDS",
                siNumCol = 4,
                lRecSize = 41,
                lBufSize = 50,
                pColumn = FACILIDS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = FACILIDS_idx
            };
        }
    }
}
