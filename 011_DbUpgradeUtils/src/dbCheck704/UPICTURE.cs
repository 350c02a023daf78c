/*
 * Gives the UPICTURE table definition as data: User, FileExt and PICTURE columns, two index
 * headers, and a table header that the constructor builds and GetTableDefn returns. Unlike the
 * other tables here, the primary index is the second entry in its list, and the table header's
 * siPrimaryIdx reflects that.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UPICTURE - A picture for a user to display as their face. One
    /// record with the default picture exists with a User number
    /// of 0 - Generated from Database.UPICTURE via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UPICTURE</remarks>
    public class UPICTURE
    {
        public List<stHdrOO4Ocol> UPICTURE_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Offsets follow the usual step of 2. FileExt runs from 10 to 43 with lMaxLen 33,
                // which is its lPrec of 32 plus one. PICTURE runs from 45 to 529, a span of 484
                // that does not come from its lPrec of 1.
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
                szName      = "FileExt",
                siType      = 1,
                lPrec       = 32,
                lBegPos     = 10,
                lEndPos     = 43,
                lMaxLen     = 33
            },
            new stHdrOO4Ocol
            {
                siColId     = 3,
                szName      = "PICTURE",
                siType      = 113,
                lPrec       = 1,
                lBegPos     = 45,
                lEndPos     = 529,
                lMaxLen     = 484
            },
        };

        public List<stHdrOO4Oindex> UPICTURE_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // The first entry names no columns: siFldsInKey and lKeyLen are 0 and siColIdxId
                // is empty, though siUnique is 1, so a loop over its siColIdxId reads nothing. The
                // second entry is the primary key on User, with lKeyLen of 8 plus 2.
                szTableName = "UPICTURE",
                siIdxId     = 1,
                szName      = "SYS_IL0000035255C00003$$",
                siPrimary   = 0,
                siUnique    = 1,
                siFldsInKey = 0,
                lKeyLen     = 0,
                siColIdxId  = new short[] {},
            },
            new stHdrOO4Oindex
            {
                szTableName = "UPICTURE",
                siIdxId     = 2,
                szName      = "UPICTURE_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {1 },
            },
        };

        public stHdrOO4Otbl UPICTURE_tab
        {
            get; set;
        }

        public UPICTURE()
        {
            // siPrimaryIdx is 1 because UPICTURE_PRIMARY sits at zero-based position 1 in
            // UPICTURE_idx, so reordering the entries means changing it. lRecSize 531 is PICTURE's
            // lEndPos of 529 plus 2.
            UPICTURE_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UPICTURE",
                siNumCol      = 3,
                lRecSize      = 531,
                lBufSize      = 534,
                pColumn       = UPICTURE_col,
                siNumIdx      = 2,
                siPrimaryIdx  = 1,
                pIndex        = UPICTURE_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UPICTURE_tab;
    }
}
