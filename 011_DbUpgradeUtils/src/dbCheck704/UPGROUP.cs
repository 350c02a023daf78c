/*
 * The UPGROUP table definition is a User column and a PGroup column, one primary index over both,
 * and a table header that the constructor assembles and GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UPGROUP - Which groups a user is in - Generated from
    /// Database.UPGROUP via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UPGROUP</remarks>
    public class UPGROUP
    {
        public List<stHdrOO4Ocol> UPGROUP_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // This has the same two-column shape as UMEMBER with the order swapped. User spans
                // 0 to 8, and PGroup starts two later at 10 and spans 7, which is its lPrec of 6
                // plus one.
                siColId     = 1,
                szName      = "User",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 0,
                lEndPos     = 8,
                lMaxLen     = 8
            },
            new stHdrOO4Ocol
            {
                siColId     = 2,
                szName      = "PGroup",
                siType      = 96,
                lPrec       = 6,
                lBegPos     = 10,
                lEndPos     = 17,
                lMaxLen     = 7
            },
        };

        public List<stHdrOO4Oindex> UPGROUP_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // lKeyLen 19 is (8 + 2) for User plus (7 + 2) for PGroup, and siColIdxId keeps the
                // key order User then PGroup.
                szTableName = "UPGROUP",
                siIdxId     = 1,
                szName      = "UPGROUP_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 2,
                lKeyLen     = 19,
                siColIdxId  = new short[] {
                    1,
                    2 },
            },
        };

        public stHdrOO4Otbl UPGROUP_tab
        {
            get; set;
        }

        public UPGROUP()
        {
            // lRecSize 19 is PGroup's lEndPos of 17 plus 2. lBufSize 22 is a separate literal,
            // smaller than UMEMBER's 26 for the same record size.
            UPGROUP_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UPGROUP",
                siNumCol      = 2,
                lRecSize      = 19,
                lBufSize      = 22,
                pColumn       = UPGROUP_col,
                siNumIdx      = 1,
                siPrimaryIdx  = 0,
                pIndex        = UPGROUP_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UPGROUP_tab;
    }
}
