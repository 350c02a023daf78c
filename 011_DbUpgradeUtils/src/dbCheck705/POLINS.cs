/*
 * Builds, entirely from literals, a description of a table named POLINS. It holds 48 column
 * entries with id, name, type code, precision and byte span within a record, and five index
 * entries that refer to columns by siColId. A table entry ties both lists together with counts,
 * record size, buffer size and the list position of the primary index. The constructor assembles
 * it in the order columns, indexes, table, because the table entry reads the two finished lists.
 * Callers create an instance, then read GetTableDefn or the three public properties.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    /// <summary>
    /// Holds one table's schema in three public properties that the constructor fills, plus one
    /// accessor that returns the table entry. POLINSH in the same namespace is built with the same
    /// shape and the same layout conventions, so its entries follow the same rules described here.
    /// </summary>
    public class POLINS
    {
        /// <summary>
        /// Column entries in siColId order, 1 through 48. Each entry's lBegPos is two more than the
        /// previous lEndPos, so inserting or widening a column means shifting every later offset,
        /// and the table's lRecSize, by hand.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> POLINS_col { get; set; }
        /// <summary>
        /// Index entries, five after construction. Only the fifth, POLINS_PRIMARY, is flagged
        /// primary and unique. The column references inside each entry are siColId values from
        /// POLINS_col, not zero-based positions in that list.
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> POLINS_idx { get; set; }
        /// <summary>
        /// Table entry built last in the constructor from the two lists above. Assigning a new list
        /// to POLINS_col or POLINS_idx afterwards does not change what was stored in its pColumn
        /// and pIndex. Its counts are literals that nothing updates.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl POLINS_tab { get; set; }

        /// <summary>
        /// Returns whatever POLINS_tab currently holds, which is the constructor's table entry
        /// unless a caller has set the property since; nothing is rebuilt here.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return POLINS_tab;
        }

        /// <summary>
        /// Fills the three properties in a fixed order: columns first, then indexes, then the table
        /// entry, whose initializer reads POLINS_col and POLINS_idx. Moving the table step earlier
        /// would give it null for pColumn and pIndex, since both properties start out null.
        /// </summary>
        public POLINS()
        {
            // Every entry keeps one byte layout rule: lEndPos minus lBegPos equals lMaxLen, and
            // the next column starts at lEndPos + 2. Example: PolIns spans 0 to 8 with lMaxLen 8,
            // so Group starts at 10 and, with lMaxLen 16, ends at 26; Division then starts at 28.
            // For every siType 96 and siType 1 entry, lMaxLen is lPrec + 1 (Group: 15 gives 16).
            // Every siType 2 and 12 entry has lMaxLen 8 whatever its lPrec.
            this.POLINS_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol
                {
                    // siColId starts at 1 and rises by one per entry with no gaps, ending at 48
                    // for ChargeDedAndPtChg. The index entries' siColIdxId arrays use these
                    // numbers, so renumbering a column means updating any index that names it,
                    // such as 1 here for POLINS_PRIMARY.
                    siColId = 1,
                    szName = "PolIns",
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
                    szName = "Group",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 10,
                    lEndPos = 26,
                    lMaxLen = 16
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Division",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 28,
                    lEndPos = 39,
                    lMaxLen = 11
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "FormsTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 41,
                    lEndPos = 49,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 51,
                    lEndPos = 58,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6,
                    szName = "GovPolicy",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 60,
                    lEndPos = 67,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 69,
                    lEndPos = 76,
                    lMaxLen = 7
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 78,
                    lEndPos = 86,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9,
                    szName = "HasFamilyLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 88,
                    lEndPos = 96,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10,
                    szName = "FamilyDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11,
                    szName = "FamilyLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 12,
                    szName = "HasPatientLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 13,
                    szName = "PatientDeduct",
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
                    szName = "PatientLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 15,
                    szName = "YearEnd",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 16,
                    szName = "Assignment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 17,
                    szName = "Signature",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 18,
                    szName = "ChangeDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 19,
                    szName = "CvgPct",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 188,
                    lEndPos = 219,
                    lMaxLen = 31
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 20,
                    szName = "WriteOff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 221,
                    lEndPos = 229,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 21,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 231,
                    lEndPos = 239,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 22,
                    szName = "PlanType",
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
                    szName = "MonthlyDeduct",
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
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 261,
                    lEndPos = 269,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 25,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 271,
                    lEndPos = 279,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 26,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 281,
                    lEndPos = 289,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 27,
                    szName = "StationId",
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
                    szName = "TrojanId",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 301,
                    lEndPos = 309,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 29,
                    szName = "YearEndDay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 311,
                    lEndPos = 319,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 30,
                    szName = "ChildCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 321,
                    lEndPos = 329,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 31,
                    szName = "AdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 331,
                    lEndPos = 339,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 32,
                    szName = "Copay",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 341,
                    lEndPos = 349,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 33,
                    szName = "SharedEntryId",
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
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 361,
                    lEndPos = 392,
                    lMaxLen = 31
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 35,
                    szName = "SharablePlan",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 394,
                    lEndPos = 402,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 36,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 404,
                    lEndPos = 412,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 37,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 414,
                    lEndPos = 422,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 38,
                    szName = "VisitFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 424,
                    lEndPos = 432,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 39,
                    szName = "CoverageAge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 434,
                    lEndPos = 442,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 40,
                    szName = "CoverageAgeStud",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 444,
                    lEndPos = 452,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 41,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 454,
                    lEndPos = 462,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 42,
                    szName = "EDIFlag",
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
                    szName = "CoverageAgeYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 474,
                    lEndPos = 482,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 44,
                    szName = "YoungAdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 484,
                    lEndPos = 492,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 45,
                    szName = "CvgOnBirthChild",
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
                    szName = "CvgOnBirthStudent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8
                }
                ,
                new dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 47,
                    szName = "CvgOnBirthYoungAdult",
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
                    szName = "ChargeDedAndPtChg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8
                },
            };

            // Each Add appends to this one list, which becomes POLINS_idx.
            List<dbCheckShared.stHdrOO4Oindex> tempVar = new List<dbCheckShared.stHdrOO4Oindex>();
            // Each index entry is built by setting fields one at a time on p and then adding it.
            // This first one keys on a single column, AdultCoverage, with its primary and unique
            // flags both 0.
            dbCheckShared.stHdrOO4Oindex p = new dbCheckShared.stHdrOO4Oindex();
            // Every entry repeats the owning table's name, the same string as szTableName in the
            // table entry built at the end.
            p.szTableName = "POLINS";
            // siIdxId numbers the entries 1 to 5 in the order they are added, which is also
            // alphabetical by szName. The table entry's siPrimaryIdx counts list positions from
            // zero instead.
            p.siIdxId = 1;
            p.szName = "POLINS_ADULTCOVERAGE";
            // siPrimary and siUnique are 0 here and in every entry except POLINS_PRIMARY, which
            // sets both to 1.
            p.siPrimary = 0;
            p.siUnique = 0;
            // siFldsInKey equals the length of the siColIdxId array set below. Every index in this
            // table has one key column, so both are 1.
            p.siFldsInKey = 1;
            // lKeyLen is a literal, not computed from the referenced column. AdultCoverage has
            // lPrec 10 and lMaxLen 8, and this entry stores 10; changing the column's width would
            // leave this value as it is.
            p.lKeyLen = 10;
            // 31 is AdultCoverage's siColId in POLINS_col.
            p.siColIdxId = new short[] { 31 };
            tempVar.Add(p);

            // A new instance is created before each entry's fields are set, so the assignments for
            // this entry cannot alter the one already added.
            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINS";
            p.siIdxId = 2;
            p.szName = "POLINS_CHILDCOVERAGE";
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // 30 is ChildCoverage's siColId.
            p.siColIdxId = new short[] { 30 };
            tempVar.Add(p);

            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINS";
            p.siIdxId = 3;
            p.szName = "POLINS_COMPANY";
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 1;
            // This entry's lKeyLen is 9, while the other four store 10. Company has lPrec 6 and
            // lMaxLen 7, and nothing here derives the key length from either.
            p.lKeyLen = 9;
            // 5 is Company's siColId.
            p.siColIdxId = new short[] { 5 };
            tempVar.Add(p);

            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINS";
            p.siIdxId = 4;
            p.szName = "POLINS_EMPLOYER";
            p.siPrimary = 0;
            p.siUnique = 0;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // 8 is Employer's siColId. It is a siType 2 column with lPrec 10, the same number as
            // the lKeyLen above.
            p.siColIdxId = new short[] { 8 };
            tempVar.Add(p);

            p = new dbCheckShared.stHdrOO4Oindex();
            p.szTableName = "POLINS";
            p.siIdxId = 5;
            p.szName = "POLINS_PRIMARY";
            // This is the only entry flagged primary and unique. It is the fifth Add, so its
            // zero-based list position is 4, the value stored in the table entry's siPrimaryIdx,
            // even though its siIdxId is 5.
            p.siPrimary = 1;
            p.siUnique = 1;
            p.siFldsInKey = 1;
            p.lKeyLen = 10;
            // Keys on column 1, PolIns, the first column in the record, at byte offsets 0 to 8.
            p.siColIdxId = new short[] { 1 };
            tempVar.Add(p);

            // tempVar now holds all five entries that were added above.
            POLINS_idx = tempVar;
            // Built last so that pColumn and pIndex receive the finished lists. siNumCol 48 and
            // siNumIdx 5 are literals that match the current list counts; adding an entry to
            // either list leaves them unchanged. lRecSize 534 is the last column's lEndPos of 532
            // plus the same 2 that separates each column from the next. siPrimaryIdx 4 points at
            // POLINS_PRIMARY by zero-based list position, so reordering the Add calls means
            // changing it as well.
            POLINS_tab = new dbCheckShared.stHdrOO4Otbl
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
    }
}
