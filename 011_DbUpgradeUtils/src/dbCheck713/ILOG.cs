/*
 * Builds the fixed layout of the ILOG table: seven column descriptors, one primary index and a
 * table header referring to both. GetTableDefn returns that header. Offsets, counts and sizes are
 * literals that must stay consistent with one another.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;

    public class ILOG
    {
        /// <summary>
        /// Columns appear in siColId order 1 to 7.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> ILOG_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> ILOG_idx { get; set; }

        public stHdrOO4Otbl ILOG_tab { get; set; }

        /// <summary>
        /// Returns the header assigned at the end of the constructor, unless a caller has replaced
        /// it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.ILOG_tab;
        }

        public ILOG()
        {
            // Offsets follow the same rule as the other tables: each column begins 2 bytes after
            // the previous one ends. The siType 1 columns are lPrec + 1 wide, so UserName (lPrec
            // 100) takes 101 bytes from 10 to 111, and Action starts at 113. Terminal (lPrec 128)
            // takes 129 bytes, from 143 to 272.
            this.ILOG_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                siColId = 1,
                szName = "iLog",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = 0,
                lEndPos = ((long)(8)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "UserName",
                siType = 1,
                lPrec = ((long)(100)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(111)),
                lMaxLen = ((long)(101)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Action",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(113)),
                lEndPos = ((long)(121)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Date",
                siType = 12,
                lPrec = ((long)(1)),
                lBegPos = ((long)(123)),
                lEndPos = ((long)(131)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Time",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(133)),
                lEndPos = ((long)(141)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "Terminal",
                siType = 1,
                lPrec = ((long)(128)),
                lBegPos = ((long)(143)),
                lEndPos = ((long)(272)),
                lMaxLen = ((long)(129)),
            }, new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "iUser",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(274)),
                lEndPos = ((long)(282)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            // The only index; it is primary and keys on column 1 (iLog).
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "ILOG";
            item.siIdxId = 1;
            item.szName = "ILOG_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 1;
            // 10 = column 1's lMaxLen 8 + 2.
            item.lKeyLen = ((long)(10));
            item.siColIdxId = new short[] {
                    ((short)(1))};
            collection.Add(item);
            this.ILOG_idx = collection;
            // lRecSize 284 = last lEndPos 282 + 2. siPrimaryIdx 0 selects the single entry in
            // ILOG_idx.
            this.ILOG_tab = new stHdrOO4Otbl
            {
                szTableName = "ILOG",
                siNumCol = 7,
                lRecSize = 284,
                lBufSize = 306,
                pColumn = this.ILOG_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.ILOG_idx
            };
        }
    }
}
