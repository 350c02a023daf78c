/*
 * UHEALTH's table definition is kept as data: nine column headers, two index headers, and a table
 * header that the constructor builds over both lists and GetTableDefn returns. The primary index
 * is on UHealth and the second index is on User.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UHEALTH - Usermode Health Records - Generated from Database.UHEALTH
    /// via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UHEALTH</remarks>
    public class UHEALTH
    {
        public List<stHdrOO4Ocol> UHEALTH_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Offsets follow one rule: each column begins at the previous lEndPos plus 2 and
                // spans lMaxLen positions, so Category runs from 29 to 60 and Date starts at 62.
                // Columns of siType 2 and 12 hold lMaxLen 8 regardless of lPrec. Columns of siType
                // 1 and 96 use lPrec plus one, such as Health with 6 and 7.
                siColId     = 1,
                szName      = "UHealth",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 0,
                lEndPos     = 8,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 2,
                szName      = "User",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 10,
                lEndPos     = 18,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 3,
                szName      = "Health",
                siType      = 96,
                lPrec       = 6,
                lBegPos     = 20,
                lEndPos     = 27,
                lMaxLen     = 7
            },
            new stHdrOO4Ocol
            {
                siColId     = 4,
                szName      = "Category",
                siType      = 1,
                lPrec       = 30,
                lBegPos     = 29,
                lEndPos     = 60,
                lMaxLen     = 31
            },
            new stHdrOO4Ocol
            {
                siColId     = 5,
                szName      = "Date",
                siType      = 12,
                lPrec       = 1,
                lBegPos     = 62,
                lEndPos     = 70,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 6,
                szName      = "ExpiryDate",
                siType      = 12,
                lPrec       = 1,
                lBegPos     = 72,
                lEndPos     = 80,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 7,
                szName      = "Deleted",
                siType      = 2,
                lPrec       = 5,
                lBegPos     = 82,
                lEndPos     = 90,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 8,
                szName      = "Audit",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 92,
                lEndPos     = 100,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 9,
                szName      = "Note",
                siType      = 1,
                lPrec       = 1000,
                lBegPos     = 102,
                lEndPos     = 1103,
                lMaxLen     = 1001
            },
        };

        public List<stHdrOO4Oindex> UHEALTH_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // lKeyLen 10 in both entries is the single key column's lMaxLen of 8 plus 2.
                // siColIdxId refers to columns by siColId, so {2} in the second entry is User, and
                // renumbering the columns means updating these arrays.
                szTableName = "UHEALTH",
                siIdxId     = 1,
                szName      = "UHEALTH_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {
                    1 },
            },
            new stHdrOO4Oindex
            {
                szTableName = "UHEALTH",
                siIdxId     = 2,
                szName      = "UHEALTH_USER",
                siPrimary   = 0,
                siUnique    = 0,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {2 },
            },
        };

        /// <summary>
        /// This is assigned only in the constructor, so setting UHEALTH_col or UHEALTH_idx
        /// afterwards does not alter the header.
        /// </summary>
        public stHdrOO4Otbl UHEALTH_tab
        {
            get; set;
        }

        public UHEALTH()
        {
            // Property initializers run before this body, so UHEALTH_col and UHEALTH_idx are
            // already filled when they are attached. lRecSize 1105 is Note's lEndPos of 1103 plus
            // 2, while lBufSize 1142 is a separate literal. siPrimaryIdx 0 is the position of
            // UHEALTH_PRIMARY in UHEALTH_idx, and siNumCol 9 and siNumIdx 2 repeat the list
            // lengths by hand.
            UHEALTH_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UHEALTH",
                siNumCol      = 9,
                lRecSize      = 1105,
                lBufSize      = 1142,
                pColumn       = UHEALTH_col,
                siNumIdx      = 2,
                siPrimaryIdx  = 0,
                pIndex        = UHEALTH_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UHEALTH_tab;
    }
}
