/*
 * Describes the UHEALHIS table as data: ten column headers, two index headers, and a table header
 * that the constructor builds over both lists and GetTableDefn returns. The columns are UHEALTH's
 * columns with one leading UHealHis column added, each offset 10 further along. The second index
 * keys on UHealth, the column that has the same name as UHEALTH's primary key column.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UHEALHIS - Usermode health, history records - Generated from
    /// Database.UHEALHIS via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UHEALHIS</remarks>
    public class UHEALHIS
    {
        public List<stHdrOO4Ocol> UHEALHIS_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Every column after the first begins at the previous lEndPos plus 2, so the
                // offsets accumulate: UHealth ends at 18 and User begins at 20. Columns of siType
                // 2 and 12 all have lMaxLen 8, whatever lPrec holds (Deleted has 5, the others
                // 10). Columns of siType 1 and 96 take lPrec plus one, so Note's 1000 gives 1001,
                // running from 112 to 1113.
                siColId     = 1,
                szName      = "UHealHis",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 0,
                lEndPos     = 8,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 2,
                szName      = "UHealth",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 10,
                lEndPos     = 18,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 3,
                szName      = "User",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 20,
                lEndPos     = 28,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 4,
                szName      = "Health",
                siType      = 96,
                lPrec       = 6,
                lBegPos     = 30,
                lEndPos     = 37,
                lMaxLen     = 7
            },
            new stHdrOO4Ocol
            {
                siColId     = 5,
                szName      = "Category",
                siType      = 1,
                lPrec       = 30,
                lBegPos     = 39,
                lEndPos     = 70,
                lMaxLen     = 31
            },
            new stHdrOO4Ocol
            {
                siColId     = 6,
                szName      = "Date",
                siType      = 12,
                lPrec       = 1,
                lBegPos     = 72,
                lEndPos     = 80,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 7,
                szName      = "ExpiryDate",
                siType      = 12,
                lPrec       = 1,
                lBegPos     = 82,
                lEndPos     = 90,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 8,
                szName      = "Deleted",
                siType      = 2,
                lPrec       = 5,
                lBegPos     = 92,
                lEndPos     = 100,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 9,
                szName      = "Audit",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 102,
                lEndPos     = 110,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 10,
                szName      = "Note",
                siType      = 1,
                lPrec       = 1000,
                lBegPos     = 112,
                lEndPos     = 1113,
                lMaxLen     = 1001
            },
        };

        public List<stHdrOO4Oindex> UHEALHIS_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // Both indexes have lKeyLen 10, which is the lMaxLen of 8 of their single key
                // column plus 2. The primary index keys on column 1, UHealHis. The second index
                // has siPrimary and siUnique both 0 and keys on column 2, UHealth.
                szTableName = "UHEALHIS",
                siIdxId     = 1,
                szName      = "UHEALHIS_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {
                    1 },
            },
            new stHdrOO4Oindex
            {
                szTableName = "UHEALHIS",
                siIdxId     = 2,
                szName      = "UHEALHIS_UHEALTH",
                siPrimary   = 0,
                siUnique    = 0,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {2 },
            },
        };

        /// <summary>
        /// This is set only in the constructor, so replacing UHEALHIS_col or UHEALHIS_idx
        /// afterwards does not change the header built there.
        /// </summary>
        public stHdrOO4Otbl UHEALHIS_tab
        {
            get; set;
        }

        public UHEALHIS()
        {
            // lRecSize 1115 is Note's lEndPos of 1113 plus 2. lBufSize 1158 is a separate literal
            // that is not computed from the columns. siPrimaryIdx 0 is the zero-based list
            // position of UHEALHIS_PRIMARY, not its siIdxId of 1. siNumCol 10 and siNumIdx 2
            // repeat the list lengths by hand and must track them.
            UHEALHIS_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UHEALHIS",
                siNumCol      = 10,
                lRecSize      = 1115,
                lBufSize      = 1158,
                pColumn       = UHEALHIS_col,
                siNumIdx      = 2,
                siPrimaryIdx  = 0,
                pIndex        = UHEALHIS_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UHEALHIS_tab;
    }
}
