/*
 * Builds, entirely from literals, a description of a table named POLINSH with 50 column entries,
 * four index entries and a table entry that joins them. It follows the same construction order as
 * POLINS: columns, then indexes, then the table entry that reads both lists. Two leading columns,
 * PolInsH and HistoryType, come first. Columns 3 to 50 then repeat POLINS's 48 columns with
 * identical names, type codes, precisions and widths, each siColId raised by 2 and each byte
 * offset raised by 20. Callers create an instance and read GetTableDefn or the public properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Same shape as POLINS: three public properties filled by the constructor and one accessor.
    /// Columns 3 onward mirror POLINS only because their entries are written out here too. A column
    /// added or widened in POLINS needs its own matching entry here, with offsets 20 higher.
    /// </summary>
    public class POLINSH
    {
        /// <summary>
        /// Column entries with siColId 1 through 50, in record order. The two leading columns cause
        /// the 20-byte shift against POLINS: PolInsH spans 0 to 8 and HistoryType 10 to 18. PolIns
        /// therefore starts at 20 here, where it starts at 0 in POLINS.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> POLINSH_col { get; set; }
        /// <summary>
        /// Four index entries after construction, each naming columns by siColId in POLINSH_col.
        /// These ids differ from POLINS's for the same column names; AdultCoverage is 33 here and
        /// 31 there.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> POLINSH_idx { get; set; }
        /// <summary>
        /// Table entry assembled from the two lists at the end of the constructor. Its counts and
        /// sizes are literals.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl POLINSH_tab { get; set; }

        /// <summary>
        /// Returns whatever POLINSH_tab holds now. Nothing is rebuilt, so a value set on the
        /// property after construction is what callers get.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return POLINSH_tab;
        }

        /// <summary>
        /// Order matters here. The table initializer at the end reads POLINSH_col and POLINSH_idx,
        /// which are null until assigned, so it has to run after both lists are built.
        /// </summary>
        public POLINSH()
        {
            // Every entry keeps lEndPos minus lBegPos equal to lMaxLen and starts the next column
            // at lEndPos + 2. Example: Group spans 30 to 46 with lMaxLen 16, so Division starts at
            // 48 and, with lMaxLen 11, ends at 59. Entries with siType 96 or 1 have lMaxLen equal
            // to lPrec + 1 (CvgPct: 30 gives 31). Every siType 2 and 12 entry has lMaxLen 8.
            this.POLINSH_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // Ids run 1 to 50 without gaps. PolInsH is column 1 and is the key of
                    // POLINSH_PRIMARY. PolIns, the first column of POLINS, is column 3 here and is
                    // the key of POLINSH_POLINS.
                    siColId = 1,
                    szName = "PolInsH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Group",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Division",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 48,
                    lEndPos = 59,
                    lMaxLen = 11
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "FormsTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 71,
                    lEndPos = 78,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "GovPolicy",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 80,
                    lEndPos = 87,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 89,
                    lEndPos = 96,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "HasFamilyLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "FamilyDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "FamilyLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 14,
                    szName = "HasPatientLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "PatientDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "PatientLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "YearEnd",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "Assignment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "Signature",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 188,
                    lEndPos = 196,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "ChangeDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 198,
                    lEndPos = 206,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "CvgPct",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 208,
                    lEndPos = 239,
                    lMaxLen = 31
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "WriteOff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 241,
                    lEndPos = 249,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 23,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 251,
                    lEndPos = 259,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 24,
                    szName = "PlanType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 261,
                    lEndPos = 269,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "MonthlyDeduct",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 271,
                    lEndPos = 279,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 281,
                    lEndPos = 289,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 291,
                    lEndPos = 299,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 28,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 301,
                    lEndPos = 309,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 311,
                    lEndPos = 319,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "TrojanId",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 321,
                    lEndPos = 329,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "YearEndDay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 331,
                    lEndPos = 339,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "ChildCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 341,
                    lEndPos = 349,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "AdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 351,
                    lEndPos = 359,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 34,
                    szName = "Copay",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 361,
                    lEndPos = 369,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "SharedEntryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 371,
                    lEndPos = 379,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 381,
                    lEndPos = 412,
                    lMaxLen = 31
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "SharablePlan",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 414,
                    lEndPos = 422,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 424,
                    lEndPos = 432,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 434,
                    lEndPos = 442,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 40,
                    szName = "VisitFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 444,
                    lEndPos = 452,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 41,
                    szName = "CoverageAge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 454,
                    lEndPos = 462,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 42,
                    szName = "CoverageAgeStud",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 464,
                    lEndPos = 472,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 43,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 474,
                    lEndPos = 482,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 44,
                    szName = "EDIFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 484,
                    lEndPos = 492,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 45,
                    szName = "CoverageAgeYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 494,
                    lEndPos = 502,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 46,
                    szName = "YoungAdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 47,
                    szName = "CvgOnBirthChild",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 514,
                    lEndPos = 522,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 48,
                    szName = "CvgOnBirthStudent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 49,
                    szName = "CvgOnBirthYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 534,
                    lEndPos = 542,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 50,
                    szName = "ChargeDedAndPtChg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 544,
                    lEndPos = 552,
                    lMaxLen = 8
                },
            };

            // Receives the four index entries below, in alphabetical order of szName, and is
            // assigned to POLINSH_idx after the last Add.
            List<dbCheckShared.stHdrOO4Oindex> tempVar = new List<dbCheckShared.stHdrOO4Oindex>();
            // p is filled field by field and then added. This first entry keys on AdultCoverage
            // alone, with its primary and unique flags both 0.
            dbCheckShared.stHdrOO4Oindex p = new dbCheckShared.stHdrOO4Oindex();
            // Each entry carries the owning table name, the same string as the table entry's
            // szTableName.
            p.szTableName = "POLINSH";
            // siIdxId counts 1 to 4 in Add order. The table entry does not use it to find the
            // primary index.
            p.siIdxId = 1;
            p.szName = "POLINSH_ADULTCOVERAGE";
            p.siPrimary = 0;
            p.siUnique = 0;
            // One key column, matching the single element of siColIdxId.
            p.siFldsInKey = 1;
            // lKeyLen is a literal. All four entries here store 10, and each referenced column
            // (AdultCoverage, ChildCoverage, PolIns, PolInsH) has lPrec 10, but nothing links the
            // two if a column changes.
            p.lKeyLen = 10;
            // 33 is AdultCoverage's siColId in POLINSH_col, two more than in POLINS.
            p.siColIdxId = new short[] { 33 };
            tempVar.Add(p);

            // A new instance per entry keeps these assignments from reaching the entry already
            // added.
            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINSH";
            p.siIdxId = 2;
            p.szName = "POLINSH_CHILDCOVERAGE";
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // 32 is ChildCoverage's siColId here.
            p.siColIdxId = new short[] { 32 };
            tempVar.Add(p);

            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINSH";
            p.siIdxId = 3;
            // POLINSH has no Company or Employer index, unlike POLINS. In their place, this entry
            // keys on column 3, PolIns, whose name matches the column that POLINS's primary index
            // keys on.
            p.szName = "POLINSH_POLINS";
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // 3 is PolIns's siColId, a column spanning bytes 20 to 28.
            p.siColIdxId = new short[] { 3 };
            tempVar.Add(p);

            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINSH";
            p.siIdxId = 4;
            p.szName = "POLINSH_PRIMARY";
            // This is the only entry with siPrimary and siUnique set to 1. It is the fourth Add,
            // at zero-based list position 3, which is the siPrimaryIdx the table entry stores.
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // Keys on column 1, PolInsH, at bytes 0 to 8.
            p.siColIdxId = new short[] { 1 };
            tempVar.Add(p);

            // Assigned before the table entry is built, so pIndex gets this list rather than null.
            POLINSH_idx = tempVar;
            // siNumCol 50 and siNumIdx 4 are literals equal to the current list counts, and they
            // do not follow later edits to the lists. lRecSize 554 is the last lEndPos, 552, plus
            // 2, the same spacing used between columns; both numbers are 20 larger than in POLINS.
            // siPrimaryIdx 3 is POLINSH_PRIMARY's zero-based position in pIndex, so reordering the
            // Add calls means changing it too.
            POLINSH_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "POLINSH",
                siNumCol = 50,
                lRecSize = 554,
                lBufSize = 802,
                pColumn = POLINSH_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = POLINSH_idx
            };
        }
    }
}
