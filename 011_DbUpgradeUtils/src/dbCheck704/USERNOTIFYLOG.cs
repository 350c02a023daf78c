/*
 * Defines USERNOTIFYLOG as two siType 1 columns with lPrec 50 and a siType 2 MessageId column. It
 * adds a two-column primary index and a table header that the constructor builds and GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// USERNOTIFYLOG - Generated from Database.USERNOTIFYLOG via
    /// dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>USERNOTIFYLOG</remarks>
    public class USERNOTIFYLOG
    {
        public List<stHdrOO4Ocol> USERNOTIFYLOG_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // ExternalApplication and ExternalId each take lMaxLen 51, which is lPrec 50 plus
                // one. ExternalId starts at 53 and MessageId at 106, each two past the previous
                // lEndPos.
                siColId     = 1,
                szName      = "ExternalApplication",
                siType      = 1,
                lPrec       = 50,
                lBegPos     = 0,
                lEndPos     = 51,
                lMaxLen     = 51
            },
            new stHdrOO4Ocol
            {
                siColId     = 2,
                szName      = "ExternalId",
                siType      = 1,
                lPrec       = 50,
                lBegPos     = 53,
                lEndPos     = 104,
                lMaxLen     = 51
            },
            new stHdrOO4Ocol
            {
                siColId     = 3,
                szName      = "MessageId",
                siType      = 2,
                lPrec       = 10,
                lBegPos     = 106,
                lEndPos     = 114,
                lMaxLen     = 8
            },
        };

        public List<stHdrOO4Oindex> USERNOTIFYLOG_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // The key covers columns 1 and 2 but not MessageId. lKeyLen 106 is (51 + 2) + (51
                // + 2), which also equals MessageId's lBegPos.
                szTableName = "USERNOTIFYLOG",
                siIdxId     = 1,
                szName      = "USERNOTIFYLOG_PK",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 2,
                lKeyLen     = 106,
                siColIdxId  = new short[] {
                    1,
                    2 },
            },
        };

        public stHdrOO4Otbl USERNOTIFYLOG_tab
        {
            get; set;
        }

        public USERNOTIFYLOG()
        {
            // lRecSize 116 is MessageId's lEndPos of 114 plus 2, while lBufSize 122 is a separate
            // literal. siNumIdx 1 matches the single index entry.
            USERNOTIFYLOG_tab = new stHdrOO4Otbl()
            {
                szTableName   = "USERNOTIFYLOG",
                siNumCol      = 3,
                lRecSize      = 116,
                lBufSize      = 122,
                pColumn       = USERNOTIFYLOG_col,
                siNumIdx      = 1,
                siPrimaryIdx  = 0,
                pIndex        = USERNOTIFYLOG_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => USERNOTIFYLOG_tab;
    }
}
