/*
 * Builds the fixed layout of the INDACC table: four column descriptors of equal width, one
 * two-column primary index, and a table header referring to both. GetTableDefn returns that
 * header. Sizes and counts are literals that must match the lists.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    public class INDACC
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INDACC_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INDACC_idx { get; set; }

        public stHdrOO4Otbl INDACC_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDACC_tab;
        }

        public INDACC()
        {
            // All four columns are 8 wide with a 2-byte gap, so each begins 10 after the previous
            // one: 0, 10, 20, 30.
            this.INDACC_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "Indicat",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = 0,
                lEndPos = ((long)(8)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "SLevel",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(18)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Show",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(20)),
                lEndPos = ((long)(28)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Order",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(30)),
                lEndPos = ((long)(38)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "INDACC";
            item.siIdxId = 1;
            // A composite primary index; it is the only index, so siPrimaryIdx below is 0.
            item.szName = "INDACC_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 2;
            // 20 = (8 + 2) for Indicat + (8 + 2) for SLevel.
            item.lKeyLen = ((long)(20));
            // The order of the ids sets the key order: column 1 (Indicat) first, then column 2
            // (SLevel).
            item.siColIdxId = new short[] {
                    ((short)(1)),
                    ((short)(2))};
            collection.Add(item);
            this.INDACC_idx = collection;
            // lRecSize 40 = Order's lEndPos 38 + 2.
            this.INDACC_tab = new stHdrOO4Otbl
            {
                szTableName = "INDACC",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = this.INDACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDACC_idx
            };
        }
    }
}
