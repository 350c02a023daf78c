/*
 * Defines the POLINS table layout in code. It holds 48 column entries that give each field's id,
 * name, type code, precision and byte range within a record, plus five index entries and a table
 * header that ties the two lists together. Property initializers fill both lists, then the
 * constructor assigns them to POLINS_tab along with hard-coded counts and sizes, and GetTableDefn
 * returns that header. The header's counts, sizes and primary index position are written out
 * rather than computed from the lists. Any change to a column or an index therefore has to be
 * mirrored in the constructor by hand.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
using System.Windows.Forms;

namespace DbUpgradeUtils.dbCheck202401
{
    /// <summary>
    /// Each instance creates its own column list, index list and header. Editing one instance's
    /// lists through their public properties has no effect on another instance.
    /// </summary>
    public class POLINS
    {
        #region ColumnDefn
        /// <summary>
        /// Entries are kept in siColId order, 1 to 48, and laid end to end. Each lEndPos equals
        /// lBegPos plus lMaxLen, and the next lBegPos is two more than the previous lEndPos. For
        /// example, PolIns ends at 0+8=8, Group starts at 10 and ends at 10+16=26, and Division
        /// starts at 28. Inserting or widening a column therefore shifts the begin and end of every
        /// later entry. It also changes lRecSize in the constructor and the lKeyLen of any index
        /// built on that column.
        /// </summary>
        public List<stHdrOO4Ocol> POLINS_col { get; set; } =
       new List<stHdrOO4Ocol>()
       {
            new stHdrOO4Ocol
            {
                // In this list, lMaxLen follows the type code. Entries with siType 96 or 1 have
                // lMaxLen one above lPrec: Group goes from 15 to 16, Description from 30 to 31,
                // and TrojanId from 7 to 8. Entries with siType 2 or 12 are always 8 wide whatever
                // their lPrec, so FamilyDeduct with lPrec 0 and PolIns with lPrec 10 both span 8
                // bytes. A new column should keep to the same width rule as the existing ones of
                // its type.
                siColId = 1,
                szName = "PolIns",
                siType = 2,
                lPrec = 10,
                lBegPos = 0,
                lEndPos = 8,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 2,
                szName = "Group",
                siType = 96,
                lPrec = 15,
                lBegPos = 10,
                lEndPos = 26,
                lMaxLen = 16
            },
            new stHdrOO4Ocol
            {
                siColId = 3,
                szName = "Division",
                siType = 96,
                lPrec = 10,
                lBegPos = 28,
                lEndPos = 39,
                lMaxLen = 11
            },
            new stHdrOO4Ocol
            {
                siColId = 4,
                szName = "FormsTo",
                siType = 2,
                lPrec = 5,
                lBegPos = 41,
                lEndPos = 49,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 5,
                szName = "Company",
                siType = 96,
                lPrec = 6,
                lBegPos = 51,
                lEndPos = 58,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 6,
                szName = "GovPolicy",
                siType = 96,
                lPrec = 6,
                lBegPos = 60,
                lEndPos = 67,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 7,
                szName = "Fee",
                siType = 96,
                lPrec = 6,
                lBegPos = 69,
                lEndPos = 76,
                lMaxLen = 7
            },
            new stHdrOO4Ocol
            {
                siColId = 8,
                szName = "Employer",
                siType = 2,
                lPrec = 10,
                lBegPos = 78,
                lEndPos = 86,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 9,
                szName = "HasFamilyLimit",
                siType = 2,
                lPrec = 5,
                lBegPos = 88,
                lEndPos = 96,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 10,
                szName = "FamilyDeduct",
                siType = 2,
                lPrec = 0,
                lBegPos = 98,
                lEndPos = 106,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 11,
                szName = "FamilyLimit",
                siType = 2,
                lPrec = 0,
                lBegPos = 108,
                lEndPos = 116,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 12,
                szName = "HasPatientLimit",
                siType = 2,
                lPrec = 5,
                lBegPos = 118,
                lEndPos = 126,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 13,
                szName = "PatientDeduct",
                siType = 2,
                lPrec = 0,
                lBegPos = 128,
                lEndPos = 136,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 14,
                szName = "PatientLimit",
                siType = 2,
                lPrec = 0,
                lBegPos = 138,
                lEndPos = 146,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 15,
                szName = "YearEnd",
                siType = 2,
                lPrec = 10,
                lBegPos = 148,
                lEndPos = 156,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 16,
                szName = "Assignment",
                siType = 2,
                lPrec = 5,
                lBegPos = 158,
                lEndPos = 166,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 17,
                szName = "Signature",
                siType = 2,
                lPrec = 5,
                lBegPos = 168,
                lEndPos = 176,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 18,
                szName = "ChangeDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 178,
                lEndPos = 186,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 19,
                szName = "CvgPct",
                siType = 96,
                lPrec = 30,
                lBegPos = 188,
                lEndPos = 219,
                lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
                siColId = 20,
                szName = "WriteOff",
                siType = 2,
                lPrec = 5,
                lBegPos = 221,
                lEndPos = 229,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 21,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 231,
                lEndPos = 239,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 22,
                szName = "PlanType",
                siType = 2,
                lPrec = 5,
                lBegPos = 241,
                lEndPos = 249,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 23,
                szName = "MonthlyDeduct",
                siType = 2,
                lPrec = 5,
                lBegPos = 251,
                lEndPos = 259,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 24,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 261,
                lEndPos = 269,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 25,
                szName = "Time",
                siType = 2,
                lPrec = 10,
                lBegPos = 271,
                lEndPos = 279,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 26,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 281,
                lEndPos = 289,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 27,
                szName = "StationId",
                siType = 2,
                lPrec = 10,
                lBegPos = 291,
                lEndPos = 299,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 28,
                szName = "TrojanId",
                siType = 96,
                lPrec = 7,
                lBegPos = 301,
                lEndPos = 309,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 29,
                szName = "YearEndDay",
                siType = 2,
                lPrec = 5,
                lBegPos = 311,
                lEndPos = 319,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 30,
                szName = "ChildCoverage",
                siType = 2,
                lPrec = 10,
                lBegPos = 321,
                lEndPos = 329,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 31,
                szName = "AdultCoverage",
                siType = 2,
                lPrec = 10,
                lBegPos = 331,
                lEndPos = 339,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 32,
                szName = "Copay",
                siType = 2,
                lPrec = 0,
                lBegPos = 341,
                lEndPos = 349,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 33,
                szName = "SharedEntryId",
                siType = 2,
                lPrec = 10,
                lBegPos = 351,
                lEndPos = 359,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 34,
                szName = "Description",
                siType = 1,
                lPrec = 30,
                lBegPos = 361,
                lEndPos = 392,
                lMaxLen = 31
            },
            new stHdrOO4Ocol
            {
                siColId = 35,
                szName = "SharablePlan",
                siType = 2,
                lPrec = 5,
                lBegPos = 394,
                lEndPos = 402,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 36,
                szName = "StartDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 404,
                lEndPos = 412,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 37,
                szName = "EndDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 414,
                lEndPos = 422,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 38,
                szName = "VisitFee",
                siType = 2,
                lPrec = 0,
                lBegPos = 424,
                lEndPos = 432,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 39,
                szName = "CoverageAge",
                siType = 2,
                lPrec = 5,
                lBegPos = 434,
                lEndPos = 442,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 40,
                szName = "CoverageAgeStud",
                siType = 2,
                lPrec = 5,
                lBegPos = 444,
                lEndPos = 452,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 41,
                szName = "OrigRecNo",
                siType = 2,
                lPrec = 10,
                lBegPos = 454,
                lEndPos = 462,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 42,
                szName = "EDIFlag",
                siType = 2,
                lPrec = 5,
                lBegPos = 464,
                lEndPos = 472,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 43,
                szName = "CoverageAgeYoungAdult",
                siType = 2,
                lPrec = 5,
                lBegPos = 474,
                lEndPos = 482,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 44,
                szName = "YoungAdultCoverage",
                siType = 2,
                lPrec = 10,
                lBegPos = 484,
                lEndPos = 492,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 45,
                szName = "CvgOnBirthChild",
                siType = 2,
                lPrec = 5,
                lBegPos = 494,
                lEndPos = 502,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 46,
                szName = "CvgOnBirthStudent",
                siType = 2,
                lPrec = 5,
                lBegPos = 504,
                lEndPos = 512,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 47,
                szName = "CvgOnBirthYoungAdult",
                siType = 2,
                lPrec = 5,
                lBegPos = 514,
                lEndPos = 522,
                lMaxLen = 8
            },
            new stHdrOO4Ocol
            {
                siColId = 48,
                szName = "ChargeDedAndPtChg",
                siType = 2,
                lPrec = 5,
                lBegPos = 524,
                lEndPos = 532,
                lMaxLen = 8
            }
       };
        #endregion

        #region IndexDefn
        /// <summary>
        /// Entries are ordered by name, and siIdxId runs from 1 to 5 in that same order, which puts
        /// POLINS_PRIMARY last, at list position 4. Each siColIdxId array holds siColId values from
        /// POLINS_col, not list positions: AdultCoverage is 31, ChildCoverage 30, Company 5,
        /// Employer 8 and PolIns 1. If columns are renumbered, these arrays must change with them.
        /// siFldsInKey repeats the array length, which is 1 for every index here.
        /// </summary>
        public List<stHdrOO4Oindex> POLINS_idx { get; set; } =
           new List<stHdrOO4Oindex>()
           {
                new stHdrOO4Oindex
                {
                    // lKeyLen agrees with the key column's lMaxLen plus 2. AdultCoverage,
                    // ChildCoverage, Employer and PolIns are 8 wide and get 10, while Company is 7
                    // wide and gets 9. Only POLINS_PRIMARY has siPrimary and siUnique set to 1;
                    // the other four indexes have both flags at 0.
                    szTableName = "POLINS",
                    siIdxId = 1,
                    szName = "POLINS_ADULTCOVERAGE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 31 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLINS",
                    siIdxId = 2,
                    szName = "POLINS_CHILDCOVERAGE",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 30 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLINS",
                    siIdxId = 3,
                    szName = "POLINS_COMPANY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] { 5 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLINS",
                    siIdxId = 4,
                    szName = "POLINS_EMPLOYER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 8 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "POLINS",
                    siIdxId = 5,
                    szName = "POLINS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
           };
        #endregion

        #region tableDefn
        /// <summary>
        /// Holds the header that GetTableDefn returns. It is assigned once, in the constructor.
        /// Assigning a new list to POLINS_col or POLINS_idx later does not change the lists already
        /// handed to this header, and the public setter lets a caller replace the whole header.
        /// </summary>
        public stHdrOO4Otbl POLINS_tab { get; set; }

        /// <summary>
        /// Instance property initializers run before this body, so POLINS_col and POLINS_idx are
        /// already populated when they are passed into the header below.
        /// </summary>
        public POLINS()
        {
            // siNumCol 48 and siNumIdx 5 repeat the list counts. lRecSize 534 is the last column's
            // lEndPos, 532, plus the usual two-byte gap. siPrimaryIdx 4 is the zero-based list
            // position of POLINS_PRIMARY, whose siIdxId is 5. None of these values are read from
            // the lists, so reordering the indexes or adding a column leaves them out of step
            // until they are edited here. lBufSize is a separate fixed value and does not follow
            // from the column offsets.
            POLINS_tab = new stHdrOO4Otbl
            {
                szTableName = "POLINS",
                siNumCol = 48,
                lRecSize = 534,
                lBufSize = 770,
                pColumn = POLINS_col,
                siNumIdx = 5,
                siPrimaryIdx = 4,
                pIndex = POLINS_idx
            };
        }

        #endregion

        /// <summary>
        /// Returns POLINS_tab as it stands, without rebuilding it from the lists. A header replaced
        /// through the public setter is exactly what callers get back, and if the setter was given
        /// null, null is returned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLINS_tab;
        }
    }
}
