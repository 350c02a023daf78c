/*
 * Describes the fixed layout of the small INFOPACC table: three numeric columns and one primary
 * index on the first two. The constructor wires both lists into a header, and GetTableDefn returns
 * the current INFOPACC_tab. Counts and sizes are literals that mirror the lists rather than being
 * computed from them.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INFOPACC
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INFOPACC_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INFOPACC_idx { get; set; }

        public stHdrOO4Otbl INFOPACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INFOPACC_tab;
        }

        public INFOPACC()
        {
            // All three columns are siType 2 and 8 bytes long, with 2-byte spacing: 0–8, 10–18 and
            // 20–28.
            this.INFOPACC_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "InfoProc",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INFOPACC";
            index.siIdxId = 1;
            index.szName = "INFOPACC_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            index.lKeyLen = 20L;
            // The key covers InfoProc and SLevel by siColId. lKeyLen 20 is (8+2)+(8+2).
            index.siColIdxId = new short[2]{ 1, 2 };
            indexList.Add(index);
            this.INFOPACC_idx = indexList;
            // lRecSize 30 is the last lEndPos, 28, plus 2. siNumCol 3 matches the column list, and
            // lBufSize 42 is a literal.
            this.INFOPACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INFOPACC",
                siNumCol = 3,
                lRecSize = 30L,
                lBufSize = 42L,
                pColumn = this.INFOPACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INFOPACC_idx
            };
        }
    }
}
