/*
 * Builds the fixed layout of the IMPLNADD table: fourteen column descriptors, one primary index
 * and a table header that refers to both. GetTableDefn returns that header. Most columns are
 * siType 1 and several hundred bytes wide, so this record is far larger than the neighbouring
 * tables. All offsets and sizes are hand-entered literals that depend on each other.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Every construction rebuilds the column and index lists from scratch.
    /// </summary>
    public class IMPLNADD
    {
        public System.Collections.Generic.List<stHdrOO4Ocol> IMPLNADD_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> IMPLNADD_idx { get; set; }

        public stHdrOO4Otbl IMPLNADD_tab { get; set; }

        /// <summary>
        /// Returns IMPLNADD_tab as built by the constructor, or as later replaced by a caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.IMPLNADD_tab;
        }

        public IMPLNADD()
        {
            // Each siType 1 column is lPrec + 1 wide and followed by a 2-byte gap. So the lPrec
            // 255 columns take 256 bytes, and each begins 258 after the previous one: 0, 258, 516,
            // and so on. SizeType, SizeUnit and SizeValue use lPrec 128, which gives 129 bytes and
            // a 131-byte step: 2322, 2453, 2584. Changing any width shifts every later lBegPos and
            // lEndPos.
            this.IMPLNADD_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                // This column is the primary key, so its width also fixes lKeyLen in the index
                // below.
                siColId = 1,
                szName = "DeviceId",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = 0,
                lEndPos = ((long)(256)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Description",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(258)),
                lEndPos = ((long)(514)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "BrandName",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(516)),
                lEndPos = ((long)(772)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "VersionNumber",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(774)),
                lEndPos = ((long)(1030)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "CompanyName",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(1032)),
                lEndPos = ((long)(1288)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "MRISafetySts",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(1290)),
                lEndPos = ((long)(1546)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "LabelContainsNRL",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(1548)),
                lEndPos = ((long)(1804)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "LabelNoNRL",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(1806)),
                lEndPos = ((long)(2062)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "DeviceDescription",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(2064)),
                lEndPos = ((long)(2320)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "SizeType",
                siType = 1,
                lPrec = ((long)(128)),
                lBegPos = ((long)(2322)),
                lEndPos = ((long)(2451)),
                lMaxLen = ((long)(129)),
            }, new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "SizeUnit",
                siType = 1,
                lPrec = ((long)(128)),
                lBegPos = ((long)(2453)),
                lEndPos = ((long)(2582)),
                lMaxLen = ((long)(129)),
            }, new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "SizeValue",
                siType = 1,
                lPrec = ((long)(128)),
                lBegPos = ((long)(2584)),
                lEndPos = ((long)(2713)),
                lMaxLen = ((long)(129)),
            }, new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "SizeString",
                siType = 1,
                lPrec = ((long)(255)),
                lBegPos = ((long)(2715)),
                lEndPos = ((long)(2971)),
                lMaxLen = ((long)(256)),
            }, new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "ManualEntry",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(2973)),
                lEndPos = ((long)(2981)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "IMPLNADD";
            item.siIdxId = 1;
            // The only index; it is primary and keys on column 1 (DeviceId).
            item.szName = "IMPLNADD_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 1;
            // 258 = DeviceId's lMaxLen 256 + 2. If column 1 is resized, this must change with it.
            item.lKeyLen = ((long)(258));
            item.siColIdxId = new short[] {
                    ((short)(1))};
            collection.Add(item);
            this.IMPLNADD_idx = collection;
            // lRecSize 2983 = ManualEntry's lEndPos 2981 + 2. lBufSize 3010 is a separate literal
            // and is not derived from the columns.
            this.IMPLNADD_tab = new stHdrOO4Otbl
            {
                szTableName = "IMPLNADD",
                siNumCol = 14,
                lRecSize = 2983,
                lBufSize = 3010,
                pColumn = this.IMPLNADD_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.IMPLNADD_idx
            };
        }
    }
}
