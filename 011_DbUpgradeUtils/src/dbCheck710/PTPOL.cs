/*
 * Describes the PTPOL table as literal data built once per instance: seventeen column entries,
 * four index entries and a header whose pColumn and pIndex point at those same list objects.
 * Callers get the header from GetTableDefn. Because the header holds the list references, entries
 * added to or removed from PTPOL_col or PTPOL_idx show through it, but assigning a new list to
 * either property does not. The header's counts are literals and do not follow list changes.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    /// <summary>
    /// Each new instance builds its own lists and header; no member is static, so instances share
    /// no state.
    /// </summary>
    public class PTPOL
    {
        public List<stHdrOO4Ocol> PTPOL_col { get; set; }

        public List<stHdrOO4Oindex> PTPOL_idx { get; set; }

        public stHdrOO4Otbl PTPOL_tab { get; set; }

        /// <summary>
        /// Returns PTPOL_tab as it stands when called. Within this class, only the constructor sets
        /// it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.PTPOL_tab;
        }
        public PTPOL()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column begins two later. Policy
            // (siColId 5) has lMaxLen 21, one more than its lPrec 20, so it spans 40 to 61.
            // LimitBalance therefore starts at 63 instead of the 50 that a column of length 8
            // would leave.
            this.PTPOL_col = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol()
            {
                // Every column other than Policy has lMaxLen 8 whatever its lPrec (10, 5, 1 or 0
                // here), so only lMaxLen moves the offsets.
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
                szName = "PolIns",
                siType = 2,
                lPrec = 10,
                lBegPos = 10,
                lEndPos = 18,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 3,
                szName = "Family",
                siType = 2,
                lPrec = 10,
                lBegPos = 20,
                lEndPos = 28,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 4,
                szName = "Patient",
                siType = 2,
                lPrec = 10,
                lBegPos = 30,
                lEndPos = 38,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 5,
                szName = "Policy",
                siType = 1,
                lPrec = 20,
                lBegPos = 40,
                lEndPos = 61,
                lMaxLen = 21
            },
            new stHdrOO4Ocol()
            {
                siColId = 6,
                szName = "LimitBalance",
                siType = 2,
                lPrec = 0,
                lBegPos = 63,
                lEndPos = 71,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 7,
                szName = "DeductBalance",
                siType = 2,
                lPrec = 0,
                lBegPos = 73,
                lEndPos = 81,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 8,
                szName = "ResetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 83,
                lEndPos = 91,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 9,
                szName = "StartDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 93,
                lEndPos = 101,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 10,
                szName = "YEResetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 103,
                lEndPos = 111,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 11,
                szName = "MEResetDate",
                siType = 12,
                lPrec = 1,
                lBegPos = 113,
                lEndPos = 121,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 12,
                szName = "Deleted",
                siType = 2,
                lPrec = 5,
                lBegPos = 123,
                lEndPos = 131,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 13,
                szName = "Date",
                siType = 12,
                lPrec = 1,
                lBegPos = 133,
                lEndPos = 141,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 14,
                szName = "Time",
                siType = 2,
                lPrec = 10,
                lBegPos = 143,
                lEndPos = 151,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 15,
                szName = "User",
                siType = 2,
                lPrec = 10,
                lBegPos = 153,
                lEndPos = 161,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 16,
                szName = "StationId",
                siType = 2,
                lPrec = 10,
                lBegPos = 163,
                lEndPos = 171,
                lMaxLen = 8
            },
            new stHdrOO4Ocol()
            {
                siColId = 17,
                szName = "SharedEntryId",
                siType = 2,
                lPrec = 10,
                lBegPos = 173,
                lEndPos = 181,
                lMaxLen = 8
            }
        };

            // List order is not siPrimary order: the three non-unique indexes come first and
            // PTPOL_PRIMARY comes last. siColIdxId lists siColId values in key order, so
            // PTPOL_POLICY keys on Family (3) and then Policy (5). Its lKeyLen 33 is a literal and
            // is not computed from those columns here.
            this.PTPOL_idx = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex()
            {
                // siIdxId runs from 1 to 4 in list order, one more than each entry's zero-based
                // position.
                szTableName = "PTPOL",
                siIdxId = 1,
                szName = "PTPOL_PATIENT",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 4 }
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTPOL",
                siIdxId = 2,
                szName = "PTPOL_POLICY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 2,
                lKeyLen = 33,
                siColIdxId = new short[] { 3, 5 }
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTPOL",
                siIdxId = 3,
                szName = "PTPOL_POLINS",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            },
            new stHdrOO4Oindex()
            {
                szTableName = "PTPOL",
                siIdxId = 4,
                szName = "PTPOL_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            }
        };

            // Set after both lists so that pColumn and pIndex are not null. siPrimaryIdx 3 is the
            // zero-based list position of PTPOL_PRIMARY, whose siIdxId is 4. lRecSize 183 is
            // SharedEntryId's lEndPos 181 plus two. siNumCol 17 and siNumIdx 4 must be edited
            // together with the lists.
            this.PTPOL_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTPOL",
                siNumCol = 17,
                lRecSize = 183,
                lBufSize = 274,
                pColumn = this.PTPOL_col,
                siNumIdx = 4,
                siPrimaryIdx = 3,
                pIndex = this.PTPOL_idx
            };
        }
    }
}
