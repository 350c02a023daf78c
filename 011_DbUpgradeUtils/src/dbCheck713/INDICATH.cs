/*
 * Builds the fixed layout of the INDICATH table: sixteen column descriptors, one primary index on
 * the first column, and a table header referring to both. GetTableDefn returns that header. Most
 * column names and widths match INDICAT, moved back by an extra leading IndicatH column. It also
 * adds Deleted and ModifiedDate and has no NeedAdditionalParams. As in the other tables, all
 * offsets and sizes are literals.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using dbCheckShared;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.ComponentModel;

    /// <summary>
    /// Nothing is shared between instances; each constructor call builds fresh lists.
    /// </summary>
    public class INDICATH
    {
        /// <summary>
        /// Columns appear in siColId order 1 to 16.
        /// </summary>
        public System.Collections.Generic.List<stHdrOO4Ocol> INDICATH_col { get; set; }

        public System.Collections.Generic.List<stHdrOO4Oindex> INDICATH_idx { get; set; }

        public stHdrOO4Otbl INDICATH_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, or a replacement set by a caller.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.INDICATH_tab;
        }

        public INDICATH()
        {
            // Offsets use the same 2-byte gap rule. Adding IndicatH in front moves the matching
            // columns 10 bytes later than in INDICAT: Description spans 20 to 71 here instead of
            // 10 to 61. The siType 1 columns are lPrec 50 + 1 = 51 wide. ModifiedDate (siType 12,
            // lPrec 1) is 8 wide like the siType 2 columns.
            this.INDICATH_col = new System.Collections.Generic.List<stHdrOO4Ocol> { new stHdrOO4Ocol()
            {
                // This column, not column 2 (Indicat), is the primary key.
                siColId = 1,
                szName = "IndicatH",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = 0,
                lEndPos = ((long)(8)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 2,
                szName = "Indicat",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(10)),
                lEndPos = ((long)(18)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Description",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(20)),
                lEndPos = ((long)(71)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "IndicatorType",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(73)),
                lEndPos = ((long)(81)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "FunctionName",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(83)),
                lEndPos = ((long)(134)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "RefreshTime",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(136)),
                lEndPos = ((long)(144)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "PatientBased",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(146)),
                lEndPos = ((long)(154)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "TextColor",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(156)),
                lEndPos = ((long)(164)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "BackgroundColor",
                siType = 2,
                lPrec = ((long)(10)),
                lBegPos = ((long)(166)),
                lEndPos = ((long)(174)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "Inactive",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(176)),
                lEndPos = ((long)(184)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "Deleted",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(186)),
                lEndPos = ((long)(194)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "IsIntervention",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(196)),
                lEndPos = ((long)(204)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "ModifiedDate",
                siType = 12,
                lPrec = ((long)(1)),
                lBegPos = ((long)(206)),
                lEndPos = ((long)(214)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "DetailFunction",
                siType = 1,
                lPrec = ((long)(50)),
                lBegPos = ((long)(216)),
                lEndPos = ((long)(267)),
                lMaxLen = ((long)(51)),
            }, new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "EventInputData",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(269)),
                lEndPos = ((long)(277)),
                lMaxLen = ((long)(8)),
            }, new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "RefreshType",
                siType = 2,
                lPrec = ((long)(5)),
                lBegPos = ((long)(279)),
                lEndPos = ((long)(287)),
                lMaxLen = ((long)(8)),
            } };
            System.Collections.Generic.List<stHdrOO4Oindex> collection = new System.Collections.Generic.List<stHdrOO4Oindex>();
            stHdrOO4Oindex item = new stHdrOO4Oindex();
            item.szTableName = "INDICATH";
            item.siIdxId = 1;
            // The only index; it is primary and keys on column 1 (IndicatH).
            item.szName = "INDICATH_PRIMARY";
            item.siPrimary = 1;
            item.siUnique = 1;
            item.siFldsInKey = 1;
            // 10 = IndicatH's lMaxLen 8 + 2.
            item.lKeyLen = ((long)(10));
            item.siColIdxId = new short[] {
                    ((short)(1))};
            collection.Add(item);
            this.INDICATH_idx = collection;
            // lRecSize 289 = RefreshType's lEndPos 287 + 2. siNumCol 16 must match the 16 entries
            // in INDICATH_col. lBufSize 370 is a separate literal and is not derived here.
            this.INDICATH_tab = new stHdrOO4Otbl
            {
                szTableName = "INDICATH",
                siNumCol = 16,
                lRecSize = 289,
                lBufSize = 370,
                pColumn = this.INDICATH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = this.INDICATH_idx
            };
        }
    }
}
