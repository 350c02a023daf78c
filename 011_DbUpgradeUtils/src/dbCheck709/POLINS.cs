/*
 * Holds the POLINS table layout as data: 48 column descriptors, five indexes, and a table header
 * that the constructor builds last so it can point at both finished lists. Callers reach the
 * header through GetTableDefn, which returns the same object held in POLINS_tab, so edits to its
 * lists also show through the properties. The header's counts and the index column references must
 * be kept in agreement with the lists by hand, since nothing here checks them.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck709
{
    public class POLINS
    {
        /// <summary>
        /// POLINS_tab's pColumn and pIndex hold these same list references, so assigning a new list
        /// to one of these properties after construction leaves the header pointing at the old
        /// list.
        /// </summary>
        public List<stHdrOO4Ocol> POLINS_col { get; set; }
        public List<stHdrOO4Oindex> POLINS_idx { get; set; }
        public stHdrOO4Otbl POLINS_tab { get; set; }

        /// <summary>
        /// Returns the stored header itself, not a copy, so a caller who changes it changes what
        /// later calls and the properties see.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return POLINS_tab;
        }
        
        /// <summary>
        /// The order of steps matters: both lists must exist before POLINS_tab is built, because
        /// its initializer reads the properties, and building it first would store null in pColumn
        /// and pIndex.
        /// </summary>
        public POLINS()
        {
            // siColId runs from 1 to 48 in list order, and the indexes below refer to columns by
            // this id. Every column begins two past the prior lEndPos, and lMaxLen equals lEndPos
            // minus lBegPos, so Group at 10 to 26 gives 16. Every siType 2 and siType 12 column
            // has lMaxLen 8 whatever its lPrec, while siType 96 columns and the siType 1
            // Description take lPrec plus one, so Company goes from 6 to 7 and Description from 30
            // to 31.
            POLINS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "Group", siType = 96, lPrec = 15, lBegPos = 10, lEndPos = 26, lMaxLen = 16 },
                new stHdrOO4Ocol() { siColId = 3, szName = "Division", siType = 96, lPrec = 10, lBegPos = 28, lEndPos = 39, lMaxLen = 11 },
                new stHdrOO4Ocol() { siColId = 4, szName = "FormsTo", siType = 2, lPrec = 5, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Company", siType = 96, lPrec = 6, lBegPos = 51, lEndPos = 58, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 6, szName = "GovPolicy", siType = 96, lPrec = 6, lBegPos = 60, lEndPos = 67, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 7, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 69, lEndPos = 76, lMaxLen = 7 },
                new stHdrOO4Ocol() { siColId = 8, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 78, lEndPos = 86, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "HasFamilyLimit", siType = 2, lPrec = 5, lBegPos = 88, lEndPos = 96, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "FamilyDeduct", siType = 2, lPrec = 0, lBegPos = 98, lEndPos = 106, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "FamilyLimit", siType = 2, lPrec = 0, lBegPos = 108, lEndPos = 116, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "HasPatientLimit", siType = 2, lPrec = 5, lBegPos = 118, lEndPos = 126, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 13, szName = "PatientDeduct", siType = 2, lPrec = 0, lBegPos = 128, lEndPos = 136, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 14, szName = "PatientLimit", siType = 2, lPrec = 0, lBegPos = 138, lEndPos = 146, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 15, szName = "YearEnd", siType = 2, lPrec = 10, lBegPos = 148, lEndPos = 156, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 16, szName = "Assignment", siType = 2, lPrec = 5, lBegPos = 158, lEndPos = 166, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 17, szName = "Signature", siType = 2, lPrec = 5, lBegPos = 168, lEndPos = 176, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 18, szName = "ChangeDate", siType = 12, lPrec = 1, lBegPos = 178, lEndPos = 186, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 19, szName = "CvgPct", siType = 96, lPrec = 30, lBegPos = 188, lEndPos = 219, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 20, szName = "WriteOff", siType = 2, lPrec = 5, lBegPos = 221, lEndPos = 229, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 21, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 231, lEndPos = 239, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 22, szName = "PlanType", siType = 2, lPrec = 5, lBegPos = 241, lEndPos = 249, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 23, szName = "MonthlyDeduct", siType = 2, lPrec = 5, lBegPos = 251, lEndPos = 259, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 24, szName = "Date", siType = 12, lPrec = 1, lBegPos = 261, lEndPos = 269, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 25, szName = "Time", siType = 2, lPrec = 10, lBegPos = 271, lEndPos = 279, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 26, szName = "User", siType = 2, lPrec = 10, lBegPos = 281, lEndPos = 289, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 27, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 291, lEndPos = 299, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 28, szName = "TrojanId", siType = 96, lPrec = 7, lBegPos = 301, lEndPos = 309, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 29, szName = "YearEndDay", siType = 2, lPrec = 5, lBegPos = 311, lEndPos = 319, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 30, szName = "ChildCoverage", siType = 2, lPrec = 10, lBegPos = 321, lEndPos = 329, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 31, szName = "AdultCoverage", siType = 2, lPrec = 10, lBegPos = 331, lEndPos = 339, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 32, szName = "Copay", siType = 2, lPrec = 0, lBegPos = 341, lEndPos = 349, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 33, szName = "SharedEntryId", siType = 2, lPrec = 10, lBegPos = 351, lEndPos = 359, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 34, szName = "Description", siType = 1, lPrec = 30, lBegPos = 361, lEndPos = 392, lMaxLen = 31 },
                new stHdrOO4Ocol() { siColId = 35, szName = "SharablePlan", siType = 2, lPrec = 5, lBegPos = 394, lEndPos = 402, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 36, szName = "StartDate", siType = 12, lPrec = 1, lBegPos = 404, lEndPos = 412, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 37, szName = "EndDate", siType = 12, lPrec = 1, lBegPos = 414, lEndPos = 422, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 38, szName = "VisitFee", siType = 2, lPrec = 0, lBegPos = 424, lEndPos = 432, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 39, szName = "CoverageAge", siType = 2, lPrec = 5, lBegPos = 434, lEndPos = 442, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 40, szName = "CoverageAgeStud", siType = 2, lPrec = 5, lBegPos = 444, lEndPos = 452, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 41, szName = "OrigRecNo", siType = 2, lPrec = 10, lBegPos = 454, lEndPos = 462, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 42, szName = "EDIFlag", siType = 2, lPrec = 5, lBegPos = 464, lEndPos = 472, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 43, szName = "CoverageAgeYoungAdult", siType = 2, lPrec = 5, lBegPos = 474, lEndPos = 482, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 44, szName = "YoungAdultCoverage", siType = 2, lPrec = 10, lBegPos = 484, lEndPos = 492, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 45, szName = "CvgOnBirthChild", siType = 2, lPrec = 5, lBegPos = 494, lEndPos = 502, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 46, szName = "CvgOnBirthStudent", siType = 2, lPrec = 5, lBegPos = 504, lEndPos = 512, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 47, szName = "CvgOnBirthYoungAdult", siType = 2, lPrec = 5, lBegPos = 514, lEndPos = 522, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 48, szName = "ChargeDedAndPtChg", siType = 2, lPrec = 5, lBegPos = 524, lEndPos = 532, lMaxLen = 8 }
            };
            // siColIdxId holds siColId values, so {31} is AdultCoverage, {30} ChildCoverage, {5}
            // Company and {8} Employer. lKeyLen is the key column's lMaxLen plus two: Company's 7
            // gives 9 and the 8-wide columns give 10. Only POLINS_PRIMARY, keyed on PolIns, has
            // siPrimary and siUnique set, and the other four allow duplicate keys. siIdxId runs
            // from 1 to 5 in list order.
            POLINS_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex(){szTableName = "POLINS",siIdxId = 1,szName = "POLINS_ADULTCOVERAGE",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{31}},
                new stHdrOO4Oindex(){szTableName = "POLINS",siIdxId = 2,szName = "POLINS_CHILDCOVERAGE",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{30}},
                new stHdrOO4Oindex(){szTableName = "POLINS",siIdxId = 3,szName = "POLINS_COMPANY",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 9,siColIdxId = new short[]{5}},
                new stHdrOO4Oindex(){szTableName = "POLINS",siIdxId = 4,szName = "POLINS_EMPLOYER",siPrimary = 0,siUnique = 0,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{8}},
                new stHdrOO4Oindex(){szTableName = "POLINS",siIdxId = 5,szName = "POLINS_PRIMARY",siPrimary = 1,siUnique = 1,siFldsInKey = 1,lKeyLen = 10,siColIdxId = new short[]{1}}
            };
            // siNumCol 48 and siNumIdx 5 restate the list counts and must change with them.
            // siPrimaryIdx 4 is the zero-based list position of POLINS_PRIMARY, whose siIdxId is
            // 5, which matches the 0 that POLFEES and POLICYCO use for their only index. lRecSize
            // 534 is the last lEndPos of 532 plus two, so under the same pattern an appended
            // 8-wide column would span 534 to 542 and raise lRecSize to 544. lBufSize 770 is a
            // literal and is not computed from the columns here.
            POLINS_tab = new stHdrOO4Otbl()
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
