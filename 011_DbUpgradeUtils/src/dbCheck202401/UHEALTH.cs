/*
 * Describes a nine-column table with two indexes as literal data. The constructor builds the
 * columns, then the indexes, then the table record that links them, and GetTableDefn returns that
 * record. Its columns match the UHEALHIS layout with that table's first column left out, so each
 * offset here is ten lower than there.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class UHEALTH
    {
        public List<stHdrOO4Ocol> UHEALTH_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> UHEALTH_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl UHEALTH_tab
        {
            get;
            set;
        }

        /// <summary>
        /// Returns UHEALTH_tab as it stands, which a caller may have replaced through the public
        /// setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UHEALTH_tab;
        }

        public UHEALTH()
        {
            UHEALTH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // Columns are laid out in order with a gap of 2: Health ends at 27, so
                    // Category begins at 29. lMaxLen is lEndPos minus lBegPos, giving 8 for each
                    // siType 2 and 12 column. For the others it is lPrec plus one (6 → 7, 30 → 31,
                    // 1000 → 1001).
                    siColId = 1,
                    szName = "UHealth",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Health",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 20,
                    lEndPos = 27,
                    lMaxLen = 7
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Category",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 29,
                    lEndPos = 60,
                    lMaxLen = 31
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "Date",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 62,
                    lEndPos = 70,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "ExpiryDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 72,
                    lEndPos = 80,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 82,
                    lEndPos = 90,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 92,
                    lEndPos = 100,
                    lMaxLen = 8
                 },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 102,
                    lEndPos = 1103,
                    lMaxLen = 1001
                 }
            };

            // siColIdxId lists siColId values, so {2} in the second index points at User, not at
            // the third list slot counted from 0.
            UHEALTH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // lKeyLen 10 is lMaxLen 8 plus 2 for the single key column. The second index
                    // uses the same figure, since User is also 8 wide.
                    szTableName = "UHEALTH",
                    siIdxId = 1,
                    szName = "UHEALTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[1]
                    {1 }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "UHEALTH",
                    siIdxId = 2,
                    szName = "UHEALTH_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new Int16[1]
                    {2 }
                }
            };

            // Assigned last so that both lists already exist. lRecSize 1105 is Note's end 1103
            // plus 2. siNumCol 9 and siNumIdx 2 must track the list lengths, and siPrimaryIdx 0
            // picks the first index entry.
            UHEALTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "UHEALTH",
                siNumCol = 9,
                lRecSize = 1105,
                lBufSize = 1142,
                pColumn = UHEALTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALTH_idx
            };

        }
    }
}
