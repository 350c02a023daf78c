/*
 * Builds the fixed layout of the INDEVENT table: two 8-wide columns, a primary index over both,
 * and a table header referring to them. GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    public class INDEVENT
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> INDEVENT_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INDEVENT_idx { get; set; }

        public stHdrOO4Otbl INDEVENT_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDEVENT_tab;
        }

        public INDEVENT()
        {
            // Indicat spans 0 to 8, and EventId starts at 10 after the 2-byte gap.
            this.INDEVENT_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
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
                szName = "EventId",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(18)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "INDEVENT";
            item.siIdxId = 1;
            item.szName = "INDEVENT_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            // The key covers both columns of the table, Indicat then EventId.
            item.siFldsInKey = 2;
            // 20 = (8 + 2) × 2 key columns.
            item.lKeyLen = ((long)(20));
            item.siColIdxId = new short[] {
                    ((short)(1)),
                    ((short)(2))};
            collection.Add(item);
            this.INDEVENT_idx = collection;
            // lRecSize 20 = EventId's lEndPos 18 + 2. This equals lKeyLen because the key spans
            // the whole record.
            this.INDEVENT_tab = new stHdrOO4Otbl
            {
                szTableName = "INDEVENT",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 26,
                pColumn = this.INDEVENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDEVENT_idx
            };
        }
    }
}
