/*
 * Builds the PTBALBAT table layout in its constructor: five columns of mixed siType, two indexes
 * and a header that holds both lists, set in that order because the header takes the lists;
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PTBALBAT
    {
        public List<stHdrOO4Ocol> PTBALBAT_col { get; set; }
        public List<stHdrOO4Oindex> PTBALBAT_idx { get; set; }
        public stHdrOO4Otbl PTBALBAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTBALBAT_tab;
        }

        public PTBALBAT()
        {
            // Offsets advance by each column's length plus 2, so the 11-byte Method column (20 to
            // 31, one more than its lPrec of 10) pushes AsAtDate to 33 and Mode to 43.
            this.PTBALBAT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Batch", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Method", siType = 1, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "AsAtDate", siType = 12, lPrec = 1, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Mode", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
            };
            var temp_idx = new List<stHdrOO4Oindex>();
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALBAT", siIdxId = 1, szName = "PTBALBAT_ASATDATE", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 0, siColIdxId = new short[1] });
            // Keyed on siColId 1 (Batch) and flagged primary and unique; it sits at zero-based
            // list position 1, the siPrimaryIdx value given to the header below.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "PTBALBAT", siIdxId = 2, szName = "PTBALBAT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            this.PTBALBAT_idx = temp_idx;
            // siNumCol 5 and siNumIdx 2 match the list lengths, and lRecSize 53 is Mode's lEndPos
            // 51 plus 2.
            this.PTBALBAT_tab = new stHdrOO4Otbl { szTableName = "PTBALBAT", siNumCol = 5, lRecSize = 53, lBufSize = 74, pColumn = this.PTBALBAT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = this.PTBALBAT_idx };
        }
    }
}
