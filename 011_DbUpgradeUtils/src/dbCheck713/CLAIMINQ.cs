/*
 * Describes the CLAIMINQ record: five column descriptors, one primary index on Id, and a header
 * referencing both, created in the constructor and returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CLAIMINQ
    {
        public List<stHdrOO4Ocol> CLAIMINQ_col { get; set; }
        public List<stHdrOO4Oindex> CLAIMINQ_idx { get; set; }
        public stHdrOO4Otbl CLAIMINQ_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (CLAIMINQ_tab); }

        public CLAIMINQ()
        {
            // Remarks dominates the record: lPrec 4000 gives lMaxLen 4001 across 38 to 4039, which
            // pushes Status to 4041 and the whole record to 4051 bytes.
            CLAIMINQ_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0L, lEndPos = 8L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 2, szName = "ClaimHisId", siType = 2, lPrec = 10, lBegPos = 10L, lEndPos = 18L, lMaxLen = 8L},
                new stHdrOO4Ocol() {siColId = 3, szName = "DocControlNumber", siType = 1, lPrec = 15, lBegPos = 20L, lEndPos = 36L, lMaxLen = 16L},
                new stHdrOO4Ocol() {siColId = 4, szName = "Remarks", siType = 1, lPrec = 4000, lBegPos = 38L, lEndPos = 4039L, lMaxLen = 4001L},
                new stHdrOO4Ocol() {siColId = 5, szName = "Status", siType = 2, lPrec = 5, lBegPos = 4041L, lEndPos = 4049L, lMaxLen = 8L},
            };

            CLAIMINQ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex() {szTableName = "CLAIMINQ", siIdxId = 1, szName = "CLAIMINQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 1 }},
            };

            // siPrimaryIdx 0 points at the only index; lBufSize 4066 is set as a literal, not
            // computed from the columns.
            CLAIMINQ_tab = new stHdrOO4Otbl()
            {
                szTableName = "CLAIMINQ",
                siNumCol = 5,
                lRecSize = 4051L,
                lBufSize = 4066L,
                pColumn = CLAIMINQ_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLAIMINQ_idx
            };
        }
    }
}
