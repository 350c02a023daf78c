/*
 * Describes the fixed layout of the INIITEM table: three numeric columns and one 4000-character
 * text column. The primary key spans the two leading numeric columns, whose names match the key
 * columns of INISET and INIDEF. The constructor wires the column and index lists into a header,
 * and GetTableDefn returns the current INIITEM_tab. All values are literals.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INIITEM
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INIITEM_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INIITEM_idx { get; set; }

        public stHdrOO4Otbl INIITEM_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INIITEM_tab;
        }

        public INIITEM()
        {
            // Numeric columns are 8 bytes apart by the usual 2-byte spacing. ValueStr starts at 30
            // and reserves 4001 bytes, ending at 4031.
            this.INIITEM_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "Iniset",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 0L,
                    lEndPos = 8L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Inidef",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "ValueNum",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 20L,
                    lEndPos = 28L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "ValueStr",
                    siType = 1,
                    lPrec = 4000L,
                    lBegPos = 30L,
                    lEndPos = 4031L,
                    lMaxLen = 4001L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INIITEM";
            index.siIdxId = 1;
            index.szName = "INIITEM_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 2;
            index.lKeyLen = 20L;
            // The key is Iniset plus Inidef. lKeyLen 20 is (8+2)+(8+2).
            index.siColIdxId = new short[2]{ 1, 2 };
            indexList.Add(index);
            this.INIITEM_idx = indexList;
            // lRecSize 4033 is ValueStr's lEndPos, 4031, plus 2. siNumCol 4 matches the column
            // list, and lBufSize 4046 is a literal.
            this.INIITEM_tab = new stHdrOO4Otbl()
            {
                szTableName = "INIITEM",
                siNumCol = 4,
                lRecSize = 4033L,
                lBufSize = 4046L,
                pColumn = this.INIITEM_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INIITEM_idx
            };
        }
    }
}
