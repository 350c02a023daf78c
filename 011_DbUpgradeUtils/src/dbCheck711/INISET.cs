/*
 * Describes the fixed layout of the INISET table: four columns and a primary index on Iniset. The
 * constructor builds both lists and a header referencing them. GetTableDefn returns the current
 * INISET_tab. Offsets and sizes are literals following the same 2-byte-spaced layout as the other
 * tables here.
 */
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck711
{
    public class INISET
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INISET_col { get; set; }
        public System.Collections.Generic.List<stHdrOO4Oindex> INISET_idx { get; set; }

        public stHdrOO4Otbl INISET_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INISET_tab;
        }

        public INISET()
        {
            // Iniset 0–8 and IsTemplate 10–18 are 8-byte siType 2 columns. Description reserves
            // lPrec 50 plus 1, so it covers 20–71, and Station starts 2 bytes later at 73.
            this.INISET_col = new System.Collections.Generic.List<stHdrOO4Ocol>()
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
                    szName = "IsTemplate",
                    siType = 2,
                    lPrec = 5L,
                    lBegPos = 10L,
                    lEndPos = 18L,
                    lMaxLen = 8L
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Description",
                    siType = 1,
                    lPrec = 50L,
                    lBegPos = 20L,
                    lEndPos = 71L,
                    lMaxLen = 51L
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Station",
                    siType = 2,
                    lPrec = 10L,
                    lBegPos = 73L,
                    lEndPos = 81L,
                    lMaxLen = 8L
                }
            };
            System.Collections.Generic.List<stHdrOO4Oindex> indexList = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex index = new stHdrOO4Oindex();
            index.szTableName = "INISET";
            index.siIdxId = 1;
            index.szName = "INISET_PRIMARY";
            index.siPrimary = 1;
            index.siUnique = 1;
            index.siFldsInKey = 1;
            index.lKeyLen = 10L;
            // The key is the single Iniset column. lKeyLen 10 is its 8 bytes plus 2.
            index.siColIdxId = new short[1]{ 1 };
            indexList.Add(index);
            this.INISET_idx = indexList;
            // lRecSize 83 is Station's lEndPos, 81, plus 2. lBufSize 98 is a literal, and
            // siPrimaryIdx 0 points at the only index.
            this.INISET_tab = new stHdrOO4Otbl()
            {
                szTableName = "INISET",
                siNumCol = 4,
                lRecSize = 83L,
                lBufSize = 98L,
                pColumn = this.INISET_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INISET_idx
            };
        }
    }
}
