/*
 * Describes the fixed layout of the CLINMAX table as plain data. The constructor builds fifteen
 * column descriptors, then two index descriptors whose keys refer to those columns by siColId,
 * then a table header that holds both lists along with counts and sizes that follow from them.
 * GetTableDefn hands that header to callers. Every value is a literal, so changing the table's
 * shape means editing offsets, key lengths and counts together by hand.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class CLINMAX
    {
        /// <summary>
        /// Column descriptors in siColId order, 1 through 15; the index key arrays and the header's
        /// siNumCol rely on this numbering and count.
        /// </summary>
        public  List<stHdrOO4Ocol> CLINMAX_col { get; set; }
        /// <summary>
        /// Index descriptors; the header's siPrimaryIdx points into this list by zero-based
        /// position, not by siIdxId.
        /// </summary>
        public  List<stHdrOO4Oindex> CLINMAX_idx { get; set; }
        public stHdrOO4Otbl CLINMAX_tab { get; set; }

        /// <summary>
        /// Returns whatever CLINMAX_tab holds when called; the setter is public, so reassigning it
        /// changes what later calls return.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINMAX_tab;
        }

        /// <summary>
        /// Columns and indexes are built before the header, because the header is given references
        /// to both lists and would otherwise receive unset ones.
        /// </summary>
        public CLINMAX()
        {
            // Each column's slot is lMaxLen bytes followed by a two-byte gap: lBegPos is the
            // previous lEndPos plus 2, and lMaxLen equals lEndPos minus lBegPos. For example,
            // column 2 starts at 8 + 2 = 10 and ends at 10 + 8 = 18; every slot here is 8 bytes,
            // so offsets step by 10.
            CLINMAX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1,
                    szName = "ClinMax",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 2,
                    szName = "Clinic",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 3,
                    szName = "ClinicTime",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 4,
                    szName = "ProcTbl",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 5,
                    szName = "DateFrom",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 6,
                    szName = "DateTo",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 7,
                    szName = "Limit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 8,
                    szName = "LimitType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 9,
                    szName = "Monday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 80,
                    lEndPos = 88,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 10,
                    szName = "Tuesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 90,
                    lEndPos = 98,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 11,
                    szName = "Wednesday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 100,
                    lEndPos = 108,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 12,
                    szName = "Thursday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 110,
                    lEndPos = 118,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 13,
                    szName = "Friday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 120,
                    lEndPos = 128,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 14,
                    szName = "Saturday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 130,
                    lEndPos = 138,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol {
                    siColId = 15,
                    szName = "Sunday",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 140,
                    lEndPos = 148,
                    lMaxLen = 8
                }};

            // A key length is the sum of each key column's slot plus its gap: CLINMAX_CLINIC
            // covers columns 2, 3, 5 and 6 at 8 bytes each, so 4 × (8 + 2) = 40; CLINMAX_PRIMARY
            // gives 8 + 2 = 10.
            CLINMAX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {
                    // siColIdxId holds siColId values in key order, and siFldsInKey must equal its
                    // length.
                    szTableName = "CLINMAX",
                    siIdxId = 1,
                    szName = "CLINMAX_CLINIC",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 4,
                    lKeyLen = 40,
                    siColIdxId = new short[] { 2, 3, 5, 6}
                },
                new stHdrOO4Oindex {
                    szTableName = "CLINMAX",
                    siIdxId = 2,
                    szName = "CLINMAX_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1}
                }
            };

            // lRecSize is the last lEndPos plus the trailing gap, 148 + 2 = 150. siPrimaryIdx is 1
            // because CLINMAX_PRIMARY is the second list entry, although its siIdxId is 2.
            CLINMAX_tab = new stHdrOO4Otbl
            {
                szTableName = "CLINMAX",
                siNumCol = 15,
                lRecSize = 150,
                lBufSize = 234,
                pColumn = CLINMAX_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CLINMAX_idx
            };

        }
    }
}
