/*
 * Describes the stored layout of the POLINSH table as plain in-memory data: fifty columns with
 * their type codes, precisions and byte positions, four indexes that name their key columns by
 * column id, and one table header that ties the two lists together. The constructor does all the
 * work. It builds the column list first, then the index list, then the header that points at both,
 * so a new instance needs no further setup. GetTableDefn hands back the header, and a caller can
 * reach the column and index lists from it through pColumn and pIndex. The class reads and writes
 * no data.
 */
namespace DbUpgradeUtils.dbCheck709
{
    using System;
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    /// <summary>
    /// All three public properties have setters, so any code holding an instance can replace a list
    /// or the header after construction. GetTableDefn returns whatever POLINSH_tab holds at the
    /// time of the call, not a fresh copy of the constructor's values. Each instance builds its own
    /// new lists, so two instances share no column or index objects.
    /// </summary>
    public class POLINSH
    {
        // Column Name Collection
        public List<stHdrOO4Ocol> POLINSH_col { get; set; }

        // Index Name Collection
        public List<stHdrOO4Oindex> POLINSH_idx { get; set; }

        // Table Name
        public stHdrOO4Otbl POLINSH_tab { get; set; }

        // Return Routines
        public stHdrOO4Otbl GetTableDefn()
        {
            // Returns the header assigned at the end of the constructor. It is non-null after
            // construction unless a caller later sets POLINSH_tab to null. Nothing is checked or
            // rebuilt here.
            return POLINSH_tab;
        }

        /// <summary>
        /// Order matters here. POLINSH_col and POLINSH_idx are filled first because the header at
        /// the end reads both properties into pColumn and pIndex; moving the header assignment
        /// earlier would give those links null. The counts in the header are written as literals,
        /// so adding or removing a column or index means changing siNumCol or siNumIdx by hand to
        /// match.
        /// </summary>
        public POLINSH()
        {
            // One layout rule holds through the whole list. Each column spans lBegPos to lEndPos,
            // where lEndPos is lBegPos plus lMaxLen, and the next column starts two bytes after
            // that end. For example, PolInsH spans 0 to 8, so HistoryType starts at 10; Group
            // spans 30 to 46 with lMaxLen 16, so Division starts at 48. Inserting a column means
            // shifting every later lBegPos and lEndPos, renumbering siColId, and updating lRecSize
            // in the header.
            POLINSH_col = new List<stHdrOO4Ocol>
            {
                 new stHdrOO4Ocol()
                {
                    // siColId runs from 1 to 50 in list order, and indexes name their key columns
                    // by this number in siColIdxId, so it must stay unique and stable;
                    // POLINSH_PRIMARY keys on column 1, this PolInsH entry. Every siType 2 entry
                    // uses lMaxLen 8 whatever its lPrec. Every siType 96 or 1 entry uses an
                    // lMaxLen one larger than lPrec, as with Group at 15 and 16 and Description at
                    // 30 and 31. Every siType 12 entry has lPrec 1 and lMaxLen 8.
                    siColId = 1,
                    szName = "PolInsH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "HistoryType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "PolIns",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Group",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 30,
                    lEndPos = 46,
                    lMaxLen = 16
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Division",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 48,
                    lEndPos = 59,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "FormsTo",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 61,
                    lEndPos = 69,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Company",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 71,
                    lEndPos = 78,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "GovPolicy",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 80,
                    lEndPos = 87,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Fee",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 89,
                    lEndPos = 96,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Employer",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 98,
                    lEndPos = 106,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "HasFamilyLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 108,
                    lEndPos = 116,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "FamilyDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 118,
                    lEndPos = 126,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "FamilyLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 128,
                    lEndPos = 136,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "HasPatientLimit",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 138,
                    lEndPos = 146,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "PatientDeduct",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 148,
                    lEndPos = 156,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "PatientLimit",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 158,
                    lEndPos = 166,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "YearEnd",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 168,
                    lEndPos = 176,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "Assignment",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 178,
                    lEndPos = 186,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 19,
                    szName = "Signature",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 188,
                    lEndPos = 196,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 20,
                    szName = "ChangeDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 198,
                    lEndPos = 206,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 21,
                    szName = "CvgPct",
                    siType = 96,
                    lPrec = 30,
                    lBegPos = 208,
                    lEndPos = 239,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 22,
                    szName = "WriteOff",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 241,
                    lEndPos = 249,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 23,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 251,
                    lEndPos = 259,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 24,
                    szName = "PlanType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 261,
                    lEndPos = 269,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 25,
                    szName = "MonthlyDeduct",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 271,
                    lEndPos = 279,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 26,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 281,
                    lEndPos = 289,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 27,
                    szName = "Time",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 291,
                    lEndPos = 299,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 28,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 301,
                    lEndPos = 309,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 29,
                    szName = "StationId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 311,
                    lEndPos = 319,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 30,
                    szName = "TrojanId",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 321,
                    lEndPos = 329,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 31,
                    szName = "YearEndDay",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 331,
                    lEndPos = 339,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 32,
                    szName = "ChildCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 341,
                    lEndPos = 349,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 33,
                    szName = "AdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 351,
                    lEndPos = 359,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 34,
                    szName = "Copay",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 361,
                    lEndPos = 369,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 35,
                    szName = "SharedEntryId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 371,
                    lEndPos = 379,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 36,
                    szName = "Description",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 381,
                    lEndPos = 412,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 37,
                    szName = "SharablePlan",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 414,
                    lEndPos = 422,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 38,
                    szName = "StartDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 424,
                    lEndPos = 432,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 39,
                    szName = "EndDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 434,
                    lEndPos = 442,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 40,
                    szName = "VisitFee",
                    siType = 2,
                    lPrec = 0,
                    lBegPos = 444,
                    lEndPos = 452,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 41,
                    szName = "CoverageAge",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 454,
                    lEndPos = 462,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 42,
                    szName = "CoverageAgeStud",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 464,
                    lEndPos = 472,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 43,
                    szName = "OrigRecNo",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 474,
                    lEndPos = 482,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 44,
                    szName = "EDIFlag",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 484,
                    lEndPos = 492,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 45,
                    szName = "CoverageAgeYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 494,
                    lEndPos = 502,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 46,
                    szName = "YoungAdultCoverage",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 504,
                    lEndPos = 512,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 47,
                    szName = "CvgOnBirthChild",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 514,
                    lEndPos = 522,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 48,
                    szName = "CvgOnBirthStudent",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 524,
                    lEndPos = 532,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 49,
                    szName = "CvgOnBirthYoungAdult",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 534,
                    lEndPos = 542,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 50,
                    szName = "ChargeDedAndPtChg",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 544,
                    lEndPos = 552,
                    lMaxLen = 8
                }
            };
            // Indexes are added in siIdxId order 1 to 4, and their position in this list matters.
            // The header's siPrimaryIdx counts from zero into this list, so the PRIMARY index,
            // added fourth with siIdxId 4, is referred to there as 3. Reordering these Add calls
            // means changing siPrimaryIdx to the new position of the primary entry.
            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // Each index names its key columns in siColIdxId by siColId number, not by list
            // position, and siFldsInKey equals that array's length. Here the single key column is
            // 33, the AdultCoverage entry. siPrimary and siUnique are both 0, unlike the PRIMARY
            // entry.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLINSH",
                siIdxId = 1,
                szName = "POLINSH_ADULTCOVERAGE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 33 }
            });
            // Same shape as the previous entry but keyed on column 32, ChildCoverage. Every
            // single-column index in this table has lKeyLen 10, and each of their key columns has
            // lPrec 10.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLINSH",
                siIdxId = 2,
                szName = "POLINSH_CHILDCOVERAGE",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 32 }
            });
            // Keyed on column 3, PolIns, not on column 1, PolInsH. If either column's siColId
            // changes, the id in this array must change with it, or the index will name a
            // different field.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLINSH",
                siIdxId = 3,
                szName = "POLINSH_POLINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // The only entry with siPrimary and siUnique set to 1. It is keyed on column 1,
            // PolInsH, the field at record offset 0. The header's siPrimaryIdx of 3 selects this
            // entry because it sits at zero-based position 3 in the list.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "POLINSH",
                siIdxId = 4,
                szName = "POLINSH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Stored in the property before the header is built, because the header below reads
            // POLINSH_idx rather than the local indexList.
            POLINSH_idx = indexList;

            // siNumCol 50 and siNumIdx 4 equal the entry counts above. lRecSize 554 is the last
            // column's lEndPos of 552 plus the same two-byte gap that separates columns.
            // siPrimaryIdx 3 is the zero-based position of POLINSH_PRIMARY. lBufSize 802 is a
            // literal that is not computed from the lists. None of these numbers is recomputed, so
            // any change to the columns or indexes needs them updated by hand.
            POLINSH_tab = new stHdrOO4Otbl()
            {
                szTableName = "POLINSH",
                siNumCol = 50,
                lRecSize = 554,
                lBufSize = 802,
                pColumn = POLINSH_col,         // Point Collection
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = POLINSH_idx           // Point Collection
            };
        }
// End POLINSH();
    }

// End class POLINSH
}
