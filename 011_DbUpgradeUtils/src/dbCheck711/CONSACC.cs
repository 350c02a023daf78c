/*
 * Builds a fixed description of the CONSACC table: three columns, one composite primary index, and
 * a header that links them. GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CONSACC
    {
        public List<stHdrOO4Ocol> CONSACC_col { get; set; }
        public List<stHdrOO4Oindex> CONSACC_idx { get; set; }
        public stHdrOO4Otbl CONSACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CONSACC_tab;
        }

        public CONSACC()
        {
            // Consent is 7 bytes (lPrec 6 + 1), so the later offsets are odd: SLevel starts at 9
            // (7 + 2) and Access at 19.
            CONSACC_col = new List<stHdrOO4Ocol>{
                new stHdrOO4Ocol{ siColId = 1, szName = "Consent", siType = 96, lPrec = 6L, lBegPos = 0L, lEndPos = 7L, lMaxLen = 7L },
                new stHdrOO4Ocol{ siColId = 2, szName = "SLevel", siType = 2, lPrec = 10L, lBegPos = 9L, lEndPos = 17L, lMaxLen = 8L },
                new stHdrOO4Ocol{ siColId = 3, szName = "Access", siType = 2, lPrec = 5L, lBegPos = 19L, lEndPos = 27L, lMaxLen = 8L } };

            List<stHdrOO4Oindex> tempIdx = new List<stHdrOO4Oindex>();
            // The key covers Consent and SLevel, and lKeyLen is (7 + 2) + (8 + 2) = 19.
            tempIdx.Add(new stHdrOO4Oindex { szTableName = "CONSACC", siIdxId = 1, szName = "CONSACC_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19L, siColIdxId = new short[] { 1, 2 } });
            CONSACC_idx = tempIdx;

            // lRecSize 29 is Access's lEndPos 27 plus 2.
            CONSACC_tab = new stHdrOO4Otbl
            {
                szTableName = "CONSACC",
                siNumCol = 3,
                lRecSize = 29L,
                lBufSize = 42L,
                pColumn = CONSACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CONSACC_idx
            };
        }
    }
}
