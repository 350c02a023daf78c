/*
 * Builds the fixed layout of the INDICAT table: fourteen column descriptors, one primary index on
 * the first column, and a table header referring to both. GetTableDefn returns that header.
 * Offsets, counts and sizes are literals, so any change to a column has to be carried through
 * every later offset and the header sizes.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Each instance builds its own column and index lists in the constructor.
    /// </summary>
    public class INDICAT
    {
        /// <summary>
        /// Columns appear in siColId order 1 to 14; position = siColId - 1.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> INDICAT_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INDICAT_idx { get; set; }

        public stHdrOO4Otbl INDICAT_tab { get; set; }

        /// <summary>
        /// Returns INDICAT_tab as set by the constructor, or as replaced through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDICAT_tab;
        }

        public INDICAT()
        {
            // The siType 1 columns (Description, FunctionName, DetailFunction) are lPrec 50 + 1 =
            // 51 wide; the siType 2 columns are 8 wide. Each column begins 2 bytes after the
            // previous lEndPos. For example, Description spans 10 to 61, so IndicatorType begins
            // at 63.
            this.INDICAT_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                // Column 1 is the primary key. Its 8-byte width determines lKeyLen below.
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
                szName = "Description",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(61)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "IndicatorType",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(63)),
                lEndPos = ((long)(71)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "FunctionName",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(73)),
                lEndPos = ((long)(124)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "RefreshTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(126)),
                lEndPos = ((long)(134)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "PatientBased",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(136)),
                lEndPos = ((long)(144)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "TextColor",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(146)),
                lEndPos = ((long)(154)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "BackgroundColor",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(156)),
                lEndPos = ((long)(164)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "Inactive",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(166)),
                lEndPos = ((long)(174)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "IsIntervention",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(176)),
                lEndPos = ((long)(184)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "DetailFunction",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(186)),
                lEndPos = ((long)(237)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "EventInputData",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(239)),
                lEndPos = ((long)(247)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "RefreshType",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(249)),
                lEndPos = ((long)(257)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "NeedAdditionalParams",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(259)),
                lEndPos = ((long)(267)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "INDICAT";
            item.siIdxId = 1;
            // The only index; it is primary and keys on column 1 (Indicat).
            item.szName = "INDICAT_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 1;
            // 10 = Indicat's lMaxLen 8 + 2.
            item.lKeyLen = ((long)(10));
            item.siColIdxId = new short[] {
                    ((short)(1))};
            collection.Add(item);
            this.INDICAT_idx = collection;
            // lRecSize 269 = NeedAdditionalParams' lEndPos 267 + 2. siNumCol 14 must match the 14
            // entries in INDICAT_col. lBufSize 338 is an independent literal.
            this.INDICAT_tab = new stHdrOO4Otbl
            {
                szTableName = "INDICAT",
                siNumCol = 14,
                lRecSize = 269,
                lBufSize = 338,
                pColumn = this.INDICAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDICAT_idx
            };
        }
    }
}
