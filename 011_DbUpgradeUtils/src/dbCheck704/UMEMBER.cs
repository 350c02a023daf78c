/*
 * Pairs a UGroup column with a User column in the UMEMBER table definition. Its single index is a
 * two-column primary key over both, and the constructor wraps both lists in the table header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UMEMBER - Group Membership (for Security) - Generated from
    /// Database.UMEMBER via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UMEMBER</remarks>
    public class UMEMBER
    {
        public List<stHdrOO4Ocol> UMEMBER_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // UGroup spans 0 to 7 with lMaxLen 7, which is its lPrec of 6 plus one. User
                // begins at 9, two past that end, and spans 8 to end at 17.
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
                szName      = "User",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 9,
                lEndPos     = 17,
                lMaxLen     = 8
            },
        };

        public List<stHdrOO4Oindex> UMEMBER_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // This is a two-column key, so lKeyLen 19 adds each key column's lMaxLen plus 2:
                // (7 + 2) + (8 + 2). siColIdxId lists UGroup then User, and siFldsInKey 2 is its
                // length.
                szTableName = "UMEMBER",
                siIdxId     = 1,
                szName      = "UMEMBER_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 2,
                lKeyLen     = 19,
                siColIdxId  = new short[] {
                    1,
                    2 },
            },
        };

        public stHdrOO4Otbl UMEMBER_tab
        {
            get; set;
        }

        public UMEMBER()
        {
            // lRecSize 19 is User's lEndPos of 17 plus 2, while lBufSize 26 is a separate literal.
            UMEMBER_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UMEMBER",
                siNumCol      = 2,
                lRecSize      = 19,
                lBufSize      = 26,
                pColumn       = UMEMBER_col,
                siNumIdx      = 1,
                siPrimaryIdx  = 0,
                pIndex        = UMEMBER_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UMEMBER_tab;
    }
}
