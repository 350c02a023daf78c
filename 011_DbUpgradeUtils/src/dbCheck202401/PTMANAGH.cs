/*
 * Builds a fixed in-memory definition of the PTMANAGH table: eleven column descriptors, two index
 * descriptors and a header that refers to both lists. Columns 5 to 11 repeat PTMANAGE's seven
 * columns with the same names, types, precisions and lengths. They sit 40 positions later to make
 * room for the four leading columns. The constructor builds both lists before the header, and
 * GetTableDefn returns the header unchanged.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck202401
{
    public class PTMANAGH
    {
        /// <summary>
        /// The header's siNumCol is set to 11 by hand, so this list and that count must change
        /// together.
        /// </summary>
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> PTMANAGH_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> PTMANAGH_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl PTMANAGH_tab { get; set; }

        /// <summary>
        /// Returns the header built in the constructor, or whatever was assigned to PTMANAGH_tab
        /// afterwards.
        /// </summary>
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGH_tab;
        }

        public PTMANAGH()
        {
            PTMANAGH_col = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    // The layout keeps the same two-position gap between columns, from 0-8 through
                    // 100-108.
                    siColId = 1, szName = "PtManageHist", siType = 2, lPrec = 10, lBegPos = 0,
                    lEndPos = 8, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 3, szName = "Time", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 4, szName = "Date", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 5, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 6, szName = "User", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 7, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 8, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 70, lEndPos = 78, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 9, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 80, lEndPos = 88, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 10, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 90, lEndPos = 98, lMaxLen = 8
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol
                {
                    siColId = 11, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 100, lEndPos = 108, lMaxLen = 8
                }
            };

            PTMANAGH_idx = new List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex>
            {
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    // The non-unique index on siColId 5 (Patient) comes first. That puts the
                    // primary index at position 1 of the list even though its key is column 1. In
                    // each entry lKeyLen 10 equals the key column's lPrec.
                    szTableName = "PTMANAGH", siIdxId = 1, szName = "PTMANAGH_PATIENT",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 }
                },
                new DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "PTMANAGH", siIdxId = 2, szName = "PTMANAGH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }
                }
            };

            // siPrimaryIdx 1 must follow the list order above; swapping the two index entries
            // without changing it would point the header at the non-unique index. lRecSize 110 is
            // the last lEndPos 108 plus 2.
            PTMANAGH_tab = new DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "PTMANAGH", siNumCol = 11, lRecSize = 110, lBufSize = 170,
                pColumn = PTMANAGH_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = PTMANAGH_idx
            };
        }
    }
}
