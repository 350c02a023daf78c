/*
 * Holds the fixed schema of the PTSDRUG table: seventeen column descriptors, two index descriptors
 * and the table descriptor that references both. The constructor fills the column list, then the
 * index list, then the table descriptor from those two lists, and GetTableDefn returns that
 * descriptor. Column offsets, the record size and the counts are literals that stay consistent
 * only if they are edited together.
 */
namespace DbUpgradeUtils.dbCheck706
{
    using System.Collections.Generic;

    using DbUpgradeUtils.dbCheckShared;

    public class PTSDRUG
    {
        /// <summary>
        /// Entries are in siColId order, 1 to 17, so a column's list position is its siColId minus
        /// one.
        /// </summary>
        public List<stHdrOO4Ocol> PTSDRUG_col { get; set; }
        public List<stHdrOO4Oindex> PTSDRUG_idx { get; set; }
        public stHdrOO4Otbl PTSDRUG_tab { get; set; }
        /// <summary>
        /// Returns the descriptor assigned to PTSDRUG_tab at the end of the constructor, or
        /// whatever a caller has set through the public setter since then.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSDRUG_tab;
        }

        /// <summary>
        /// The three assignments must stay in this order. The table descriptor at the end reads
        /// both list properties, and they stay null until they are assigned.
        /// </summary>
        public PTSDRUG()
        {
            PTSDRUG_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() {
                    // Offsets advance by lMaxLen plus a two-byte gap. Most columns are 8-byte
                    // integers, but Drug (otText, lPrec 10) takes 11 bytes, 20–31. So AnesUnit
                    // starts at 33, and every later column sits three bytes further on than an
                    // all-integer layout would place it. ShortName (otString, lPrec 15) takes 16
                    // bytes, 163–179. For both text-like columns lMaxLen is lPrec plus one.
                    siColId=1,
                        szName = "PtSDrug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 0,
                        lEndPos = 8,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=2,
                        szName = "Appointment",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 10,
                        lEndPos = 18,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=3,
                        szName = "Drug",
                        siType = (short)MdOO4Otype.otText,
                    lPrec = 10,
                        lBegPos = 20,
                        lEndPos = 31,
                        lMaxLen = 11
                },
                new stHdrOO4Ocol() {
                    siColId=4,
                        szName ="AnesUnit",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 33,
                        lEndPos = 41,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=5,
                        szName = "AnesDelv",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 43,
                        lEndPos = 51,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=6,
                        szName = "AnesGaug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 53,
                        lEndPos = 61,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=7,
                        szName = "Deleted",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 63,
                        lEndPos = 71,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=8,
                        szName = "Audit",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 73,
                        lEndPos = 81,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=9,
                        szName = "Order",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 83,
                        lEndPos = 91,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=10,
                        szName = "OtherDrug",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 93,
                        lEndPos = 101,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=11,
                        szName = "Waste",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 103,
                        lEndPos = 111,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=12,
                        szName = "WasteAmount",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 113,
                        lEndPos = 121,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=13,
                        szName = "WasteDeleted",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 123,
                        lEndPos = 131,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=14,
                        szName = "WasteAudit",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 10,
                        lBegPos = 133,
                        lEndPos = 141,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=15,
                        szName = "SDrugHType",
                        siType = (short) MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 143,
                        lEndPos = 151,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=16,
                        szName = "IsContinued",
                        siType = (short)MdOO4Otype.otInteger,
                    lPrec = 5,
                        lBegPos = 153,
                        lEndPos = 161,
                        lMaxLen = 8
                },
                new stHdrOO4Ocol() {
                    siColId=17,
                        szName = "ShortName",
                        siType = (short) MdOO4Otype.otString,
                    lPrec = 15,
                        lBegPos = 163,
                        lEndPos = 179,
                        lMaxLen = 16
                }
            };

            // Index entries are in siIdxId order. The non-unique APPTKEY comes first and the
            // primary key second, which is why the table descriptor sets siPrimaryIdx to 1 rather
            // than 0.
            PTSDRUG_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex()
                {
                    // siColIdxId lists siColId values, so {2} keys the Appointment column.
                    // siFldsInKey equals the array length, and lKeyLen 10 equals the key column's
                    // lPrec.
                    szTableName = "PTSDRUG",
                        siIdxId = 1,
                        szName = "PTSDRUG_APPTKEY",
                        siPrimary = 0,
                        siUnique = 0,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            2
                        }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTSDRUG",
                        siIdxId = 2,
                        szName = "PTSDRUG_PRIMARY",
                        siPrimary = 1,
                        siUnique = 1,
                        siFldsInKey = 1,
                        lKeyLen = 10,
                        siColIdxId = new short[] {
                            1
                        }
                }
            };

            // siNumCol 17 and siNumIdx 2 must match the list counts. lRecSize 181 is ShortName's
            // lEndPos, 179, plus the two-byte gap, so adding a column means moving this value and
            // every later offset. siPrimaryIdx 1 is the zero-based position of PTSDRUG_PRIMARY in
            // PTSDRUG_idx. lBufSize 270 is an independent literal, not computed from the columns
            // here.
            PTSDRUG_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTSDRUG",
                    siNumCol = 17,
                    lRecSize = 181,
                    lBufSize = 270,
                    pColumn = PTSDRUG_col,
                    siNumIdx = 2,
                    siPrimaryIdx = 1,
                    pIndex = PTSDRUG_idx
            };
        }
    }
}
