/*
 * Holds the UGROUP table definition as data: two column headers and one index header in lists,
 * plus a table header that the constructor builds around both lists and that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UGROUP - Table for User Groups (for Security) - Generated from
    /// Database.UGROUP via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UGROUP</remarks>
    public class UGROUP
    {
        public List<stHdrOO4Ocol> UGROUP_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Each column starts at the previous lEndPos plus 2, and lEndPos minus lBegPos
                // equals lMaxLen. Description runs from 9 to 40, a span of 31, which is its lPrec
                // of 30 plus one.
                siColId     = 1,
                szName      = "UGroup",
                siType      = 96,
                lPrec       = 6,
                lBegPos     = 0,
                lEndPos     = 7,
                lMaxLen     = 7
            },
            new stHdrOO4Ocol
            {
                siColId     = 2,
                szName      = "Description",
                siType      = 96,
                lPrec       = 30,
                lBegPos     = 9,
                lEndPos     = 40,
                lMaxLen     = 31
            },
        };

        public List<stHdrOO4Oindex> UGROUP_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // lKeyLen 9 is the key column's lMaxLen of 7 plus 2. siColIdxId holds siColId
                // values, so 1 here is UGroup.
                szTableName = "UGROUP",
                siIdxId     = 1,
                szName      = "UGROUP_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 9,
                siColIdxId  = new short[] {
                    1 },
            },
        };

        public stHdrOO4Otbl UGROUP_tab
        {
            get; set;
        }

        public UGROUP()
        {
            // Property initializers run before this body, so both lists already exist when they
            // are attached here. lRecSize 42 is the last lEndPos of 40 plus 2. siNumCol and
            // siNumIdx are typed literals that must be kept equal to the list lengths.
            UGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UGROUP",
                siNumCol      = 2,
                lRecSize      = 42,
                lBufSize      = 46,
                pColumn       = UGROUP_col,
                siNumIdx      = 1,
                siPrimaryIdx  = 0,
                pIndex        = UGROUP_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UGROUP_tab;
    }
}
