/*
 * Describes the fixed layout of the INDLOG table: ten columns, three indexes and a header that
 * ties them together. The constructor fills the column list, then builds the index list by filling
 * and adding one index at a time. The last index added is the primary one, so the header's
 * primary-index position depends on the order of those Add calls. GetTableDefn returns the current
 * INDLOG_tab, which starts as the constructor's header but can be replaced through its public
 * setter. All values are literals that must stay consistent with each other by hand.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INDLOG
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INDLOG_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INDLOG_idx { get; set; }

        public stHdrOO4Otbl INDLOG_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDLOG_tab;
        }

        public INDLOG()
        {
            // Offsets follow the same rule as in every table here: the next lBegPos is the
            // previous lEndPos plus 2, and lEndPos is lBegPos plus lMaxLen. For example, Text runs
            // 60–4061, so Audit starts at 4063.
            this.INDLOG_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // All siType 2 columns are 8 bytes whether lPrec is 10 or 5. The two siType 1
                    // text columns, Text and Details, reserve lPrec plus 1, which is 4001 bytes
                    // each.
                    siColId = 1,
                    szName = "IndLog",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Indicat",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Value",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 30L,
                    lEndPos = 38L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "State",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 40L,
                    lEndPos = 48L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "Severity",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 50L,
                    lEndPos = 58L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Text",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 60L,
                    lEndPos = 4061L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 4063L,
                    lEndPos = 4071L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Details",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 4073L,
                    lEndPos = 8074L,
                    lMaxLen = 4001L
                },
                new stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Degree",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 8076L,
                    lEndPos = 8084L,
                    lMaxLen = 8L
                }
            };
            // The three indexes end up in one list in the order they are added.
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INDLOG";
            index.siIdxId = 1;
            index.szName = "INDLOG_AUDIT";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // INDLOG_AUDIT keys on Audit alone, referenced by its siColId 8. It is neither primary
            // nor unique, and its lKeyLen 10 is the 8-byte column plus 2.
            index.siColIdxId = new short[1]{ 8 };
            indexList.Add(index);
            index = new stHdrOO4Oindex();
            index.szTableName = "INDLOG";
            index.siIdxId = 2;
            index.szName = "INDLOG_PATIENT";
            index.siPrimary = 0;
            index.siUnique = 0;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // INDLOG_PATIENT keys on Patient, siColId 4, with the same non-unique, 10-byte shape
            // as the audit index.
            index.siColIdxId = new short[1]{ 4 };
            indexList.Add(index);
            index = new stHdrOO4Oindex();
            index.szTableName = "INDLOG";
            index.siIdxId = 3;
            index.szName = "INDLOG_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            index.lKeyLen = 20L;
            // The primary key over IndLog and Indicat is added third, which is why its siIdxId is
            // 3. Its lKeyLen 20 is (8+2)+(8+2).
            index.siColIdxId = new short[2]{ 1, 2 };
            indexList.Add(index);
            this.INDLOG_idx = indexList;
            // siPrimaryIdx 2 is the zero-based position of INDLOG_PRIMARY in pIndex, so inserting
            // or reordering indexes changes the value it needs, as well as siNumIdx 3. lRecSize
            // 8086 is the last lEndPos, 8084, plus 2. lBufSize 8122 is a literal.
            this.INDLOG_tab = new stHdrOO4Otbl()
            {
                szTableName = "INDLOG",
                siNumCol = 10,
                lRecSize = 8086L,
                lBufSize = 8122L,
                pColumn = this.INDLOG_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = this.INDLOG_idx
            };
        }
    }
}
