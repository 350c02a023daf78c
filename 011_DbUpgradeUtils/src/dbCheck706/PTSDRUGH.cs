/*
 * Defines the fixed schema of PTSDRUGH: eighteen column descriptors, three index descriptors and a
 * table descriptor built from them, which GetTableDefn returns. The columns are those of PTSDRUG
 * in the same order and sizes, preceded by a new key column, PtSDrugH. As a result each
 * carried-over column sits one siColId later and ten bytes further on. That shift is why the index
 * on Appointment names column 3 here, and why PtSDrug, the primary key of PTSDRUG, is only a
 * non-unique index in this table.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    public class PTSDRUGH
    {
        /// <summary>
        /// The order matters because index descriptors refer to columns by siColId, and the entries
        /// run 1 to 18 in list order.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDRUGH_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUGH_idx { get; set; }
        public stHdrOO4Otbl PTSDRUGH_tab { get; set; }
        /// <summary>
        /// Returns PTSDRUGH_tab as it stands. Only the constructor sets it, unless a caller uses
        /// the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUGH_tab;
        }

        /// <summary>
        /// The column list, the index list and the table descriptor are built in this order because
        /// the descriptor's initializer reads both list properties, which are null until assigned.
        /// </summary>
        public PTSDRUGH()
        {
            PTSDRUGH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // Each column's lEndPos is lBegPos plus lMaxLen, and the next column begins
                    // two bytes after it. Traced: PtSDrugH 0–8, PtSDrug 10–18, Appointment 20–28,
                    // Drug 30–41 (11 bytes, otText with lPrec 10), AnesUnit 43–51, and so on up to
                    // ShortName 173–189 (16 bytes, otString with lPrec 15). Inserting or resizing
                    // a column means moving every later lBegPos and lEndPos as well as lRecSize.
                    siColId=1,
                        szName = "PtSDrugH",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "PtSDrug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "Appointment",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 28,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=4,
                        szName = "Drug",
                        siType = (short)MdOO4Otype.otText,
                    lPrec = 10,
                        lBegPos = 30,
                        lEndPos = 41,
                        lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId=5,
                        szName ="AnesUnit",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 43,
                        lEndPos = 51,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=6,
                        szName = "AnesDelv",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 53,
                        lEndPos = 61,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=7,
                        szName = "AnesGaug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 63,
                        lEndPos = 71,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=8,
                        szName = "Deleted",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=9,
                        szName = "Audit",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=10,
                        szName = "Order",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=11,
                        szName = "OtherDrug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=12,
                        szName = "Waste",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 113,
                        lEndPos = 121,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=13,
                        szName = "WasteAmount",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 123,
                        lEndPos = 131,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=14,
                        szName = "WasteDeleted",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 133,
                        lEndPos = 141,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=15,
                        szName = "WasteAudit",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 143,
                        lEndPos = 151,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=16,
                        szName = "SDrugHType",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 153,
                        lEndPos = 161,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=17,
                        szName = "IsContinued",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 163,
                        lEndPos = 171,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=18,
                        szName = "ShortName",
                        siType = (short) MdOO4Otype.otString,
                    lPrec = 15,
                        lBegPos = 173,
                        lEndPos = 189,
                        lMaxLen = 16
                }
            };

            // There are three entries in siIdxId order, 1 to 3. The primary key is the middle one,
            // so siPrimaryIdx in the table descriptor is 1. The two non-unique keys cover
            // Appointment and PtSDrug.
            PTSDRUGH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId {3} refers to siColId 3, Appointment. The same index in PTSDRUG
                    // uses {2} because there Appointment is the second column. If columns are
                    // renumbered these arrays must be updated by hand, since nothing here looks
                    // them up by name.
                    szTableName = "PTSDRUGH",
                        siIdxId = 1,
                        szName = "PTSDRUGH_APPTKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            3
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSDRUGH",
                        siIdxId = 2,
                        szName = "PTSDRUGH_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSDRUGH",
                        siIdxId = 3,
                        szName = "PTSDRUGH_PTSDRUGKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            2
                        }
                }
            };

            // siNumCol 18 and siNumIdx 3 repeat the list counts. lRecSize 191 is ShortName's
            // lEndPos, 189, plus two. That is ten more than PTSDRUG's 181, matching the added
            // 8-byte column and its gap. lBufSize 286 is a separate literal, not computed from the
            // columns here.
            PTSDRUGH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSDRUGH",
                    siNumCol = 18,
                    lRecSize = 191,
                    lBufSize = 286,
                    pColumn = PTSDRUGH_col,
                    siNumIdx = 3,
                    siPrimaryIdx = 1,
                    pIndex = PTSDRUGH_idx
            };
        }
    }
}
