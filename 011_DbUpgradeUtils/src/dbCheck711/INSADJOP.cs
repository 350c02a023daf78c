/*
 * Describes the fixed layout of the INSADJOP table: eight columns mixing siType 96 fields and
 * 8-byte numeric columns. A primary index over the first two siType 96 columns completes the
 * definition. The constructor builds the column list, the index list and a header that references
 * both, and GetTableDefn returns the current INSADJOP_tab. Unlike the other tables here, the key
 * columns are not 8 bytes wide, so the key length differs from the usual 10 or 20. All figures are
 * literals.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INSADJOP
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INSADJOP_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INSADJOP_idx { get; set; }

        public stHdrOO4Otbl INSADJOP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INSADJOP_tab;
        }

        public INSADJOP()
        {
            // The layout keeps the 2-byte spacing: Company 0–7, PayeeIdCode 9–25, PmtAutoProcess
            // 27–35, and so on.
            this.INSADJOP_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    // siType 96 columns reserve lPrec plus 1: Company 6 to 7, PayeeIdCode 15 to
                    // 16, and each *AutoAdjust 6 to 7. siType 2 columns are 8 bytes, including
                    // MinAutoTransferAmt, whose lPrec is 0.
                    siColId = 1,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 0L,
                    lEndPos = 7L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "PayeeIdCode",
                    siType = 96,
                    lPrec = 15L,
                    lBegPos = 9L,
                    lEndPos = 25L,
                    lMaxLen = 16L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PmtAutoProcess",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 27L,
                    lEndPos = 35L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "PmtAutoAdjust",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 37L,
                    lEndPos = 44L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "MinAutoTransferAmt",
                    siType = 2,
                    lPrec = 0L,
                    lBegPos = 46L,
                    lEndPos = 54L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "WOffAutoAdjust",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 56L,
                    lEndPos = 63L,
                    lMaxLen = 7L
                },
                new stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "OverpayAutoProcess",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 65L,
                    lEndPos = 73L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "OverpayAutoAdjust",
                    siType = 96,
                    lPrec = 6L,
                    lBegPos = 75L,
                    lEndPos = 82L,
                    lMaxLen = 7L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INSADJOP";
            index.siIdxId = 1;
            index.szName = "INSADJOP_PK";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            index.lKeyLen = 27L;
            // The key is Company plus PayeeIdCode. lKeyLen 27 follows the same per-column rule as
            // the other tables: (7+2)+(16+2) = 27. The index is named INSADJOP_PK rather than the
            // _PRIMARY form used elsewhere.
            index.siColIdxId = new short[2]{ 1, 2 };
            indexList.Add(index);
            this.INSADJOP_idx = indexList;
            // lRecSize 84 is OverpayAutoAdjust's lEndPos, 82, plus 2. siNumCol 8 matches the
            // column list, and lBufSize 102 is a literal.
            this.INSADJOP_tab = new stHdrOO4Otbl()
            {
                szTableName = "INSADJOP",
                siNumCol = 8,
                lRecSize = 84L,
                lBufSize = 102L,
                pColumn = this.INSADJOP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INSADJOP_idx
            };
        }
    }
}
