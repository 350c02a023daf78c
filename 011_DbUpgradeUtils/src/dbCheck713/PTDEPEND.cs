/*
 * Builds a fixed description of the PTDEPEND table from literals in the constructor: an ordered
 * list of 21 column records, a list of two index records, and one table record that takes both
 * lists along with counts and sizes that follow from them. GetTableDefn hands back that table
 * record, so callers reach the whole layout through one object. The three assignments run in
 * order, columns and indexes before the table, because the table record is given the lists as they
 * stand at that moment.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    /// <summary>
    /// A new instance always carries the same literal layout; the public setters let a caller
    /// replace any of the three parts afterwards.
    /// </summary>
    public class PTDEPEND
    {
        #region SCMA Creation
        /// <summary>
        /// Column records in record order; each siColId is the column's 1-based position here, and
        /// the index records name columns by that number.
        /// </summary>
        public  List<stHdrOO4Ocol> PTDEPEND_col { get; set; }

        /// <summary>
        /// Index records; the numbers in each siColIdxId are siColId values, so { 2 } below means
        /// the Patient column.
        /// </summary>
        public List<stHdrOO4Oindex> PTDEPEND_idx { get; set; }

        /// <summary>
        /// Table record, built last in the constructor from the two lists above.
        /// </summary>
        public stHdrOO4Otbl PTDEPEND_tab { get; set; }
        #endregion

        /// <summary>
        /// Returns the property as it currently stands, so a value assigned through the public
        /// setter after construction is what callers get.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTDEPEND_tab;
        }

        /// <summary>
        /// Each call yields fresh lists with identical contents.
        /// </summary>
        public PTDEPEND()
        {
            #region SCMA Assignment

            // Every column keeps lEndPos = lBegPos + lMaxLen, and the next column begins at
            // lEndPos + 2: PolicyId spans 0 to 8, Patient starts at 10; Number spans 20 to 36 (16
            // bytes), IsCovered starts at 38. Changing one length means shifting every later
            // lBegPos and lEndPos and the table's lRecSize.
            PTDEPEND_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // siColId runs 1 through 21 without gaps, matching siNumCol 21 in the table
                    // record.
                    siColId = 1,
                    szName = "PolicyId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Number",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 20,
                    lEndPos = 36,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "IsCovered",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 38,
                    lEndPos = 46,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Relation",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 48,
                    lEndPos = 56,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "HasPatientLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 58,
                    lEndPos = 66,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "PatientLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 68,
                    lEndPos = 76,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "PatientDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "LimitBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "DeductBalance",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "BillOrder",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "VisitBalance",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "MedicaidCoPay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 188,
                    lEndPos = 196,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 198,
                    lEndPos = 206,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "CardVerNo",
                    siType = 1,
                    lPrec = 2,
                    lBegPos = 208,
                    lEndPos = 211,
                    lMaxLen = 3
                }
            };

            // Both index entries are added before the table record is given this list.
            PTDEPEND_idx = new List<stHdrOO4Oindex>();

            // Index with siPrimary and siUnique 0 on the Patient column alone; one key field gives
            // lKeyLen 10, and siFldsInKey equals the length of siColIdxId.
            PTDEPEND_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTDEPEND",
                siIdxId = 1,
                szName = "PTDEPEND_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short [] { 2 }
            });

            // Unique primary index on PolicyId plus Patient (siColId 1 and 2); two fields give
            // lKeyLen 20, 10 per key field as in every index here. Being the second list entry is
            // why the table's siPrimaryIdx is 1.
            PTDEPEND_idx.Add(new stHdrOO4Oindex()
            {
                szTableName = "PTDEPEND",
                siIdxId = 2,
                szName = "PTDEPEND_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });

            // siNumCol and siNumIdx equal the list counts, 21 and 2. lRecSize 213 is CardVerNo's
            // lEndPos 211 plus the same 2-byte gap kept between columns. siPrimaryIdx is the
            // zero-based position in pIndex of the entry with siPrimary 1.
            PTDEPEND_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTDEPEND",
                siNumCol = 21,
                lRecSize = 213,
                lBufSize = 322,
                pColumn = PTDEPEND_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = PTDEPEND_idx,

            };

            #endregion
        }

    }
}
