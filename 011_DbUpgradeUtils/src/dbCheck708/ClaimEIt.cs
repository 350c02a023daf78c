/*
 * Defines the CLAIMEIT table with seven columns, a non-unique index on ClaimEOB and a unique
 * primary index on ClaimEIt. The constructor builds these into one table descriptor, which
 * GetTableDefn returns as the same object each time.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class CLAIMEIT
    {
        public List<stHdrOO4Ocol> CLAIMEIT_col { get; set; }

        public List<stHdrOO4Oindex> CLAIMEIT_idx { get; set; }

        public stHdrOO4Otbl CLAIMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLAIMEIT_tab;
        }

        public CLAIMEIT()
        {
            // AdjudicationDate is the only siType 12 column, with lPrec 1 and 8 bytes. Deductible,
            // CoPay and CoIns have lPrec 0 and also take 8 bytes.
            CLAIMEIT_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol() { siColId = 1, szName = "ClaimEIt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 2, szName = "ClaimEOB", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 3, szName = "Treatment", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 4, szName = "Deductible", siType = 2, lPrec = 0, lBegPos = 30, lEndPos = 38, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 5, szName = "CoPay", siType = 2, lPrec = 0, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 6, szName = "CoIns", siType = 2, lPrec = 0, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }, new stHdrOO4Ocol() { siColId = 7, szName = "AdjudicationDate", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 } };
            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMEIT", siIdxId = 1, szName = "CLAIMEIT_CLAIMEOB", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // siPrimaryIdx 1 matches this entry's zero-based list position. The key length is one
            // 8-byte column plus 2.
            indexList.Add(new stHdrOO4Oindex() { szTableName = "CLAIMEIT", siIdxId = 2, szName = "CLAIMEIT_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            CLAIMEIT_idx = indexList;
            // lRecSize 70 is AdjudicationDate's lEndPos, 68, plus 2. siNumCol 7 and siNumIdx 2
            // must track the list counts if columns or indexes are added.
            CLAIMEIT_tab = new stHdrOO4Otbl() { szTableName = "CLAIMEIT", siNumCol = 7, lRecSize = 70, lBufSize = 106, pColumn = CLAIMEIT_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = CLAIMEIT_idx };
        }
    }
}
