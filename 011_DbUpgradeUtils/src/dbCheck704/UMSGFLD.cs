/*
 * Four column headers make up the UMSGFLD table definition, along with a primary index on UMsgFld
 * and a second index on User. The constructor gathers all of these into the table header that
 * GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    /// <summary>
    /// <para>
    /// UMSGFLD - Usermode folders for messages - Generated from
    /// Database.UMSGFLD via dbCheck v6.0.004
    /// </para>
    /// <para>
    /// Created on 5 November 2024 at 8:37:00 PM
    /// </para>
    /// </summary>
    /// <remarks>UMSGFLD</remarks>
    public class UMSGFLD
    {
        public List<stHdrOO4Ocol> UMSGFLD_col
        {
            get; set;
        } = new List<stHdrOO4Ocol>
        {
            new stHdrOO4Ocol
            {
                // Each column starts two after the previous lEndPos: 0 to 8, 10 to 18, 20 to 51
                // and 53 to 61. FolderType keeps lMaxLen 8 with lPrec 5, like the siType 2 columns
                // that have lPrec 10. Folder's lMaxLen of 31 is its lPrec of 30 plus one.
                siColId     = 1,
                szName      = "UMsgFld",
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
                szName      = "Folder",
                siType      = 1,
                lPrec       = 30,
                lBegPos     = 20,
                lEndPos     = 51,
                lMaxLen     = 31
            },
            new stHdrOO4Ocol
            {
                siColId     = 4,
                szName      = "FolderType",
                siType      = 2,
                lPrec       = 5,
                lBegPos     = 53,
                lEndPos     = 61,
                lMaxLen     = 8
            },
        };

        public List<stHdrOO4Oindex> UMSGFLD_idx
        {
            get; set;
        } = new List<stHdrOO4Oindex>
        {
            new stHdrOO4Oindex
            {
                // Both keys are single siType 2 columns, so each lKeyLen is 8 plus 2. The second
                // entry has siPrimary and siUnique both 0 and points at column 2, User.
                szTableName = "UMSGFLD",
                siIdxId     = 1,
                szName      = "UMSGFLD_PRIMARY",
                siPrimary   = 1,
                siUnique    = 1,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {
                    1 },
            },
            new stHdrOO4Oindex
            {
                szTableName = "UMSGFLD",
                siIdxId     = 2,
                szName      = "UMSGFLD_USER",
                siPrimary   = 0,
                siUnique    = 0,
                siFldsInKey = 1,
                lKeyLen     = 10,
                siColIdxId  = new short[] {2 },
            },
        };

        /// <summary>
        /// This is built once in the constructor, so reassigning the list properties later leaves
        /// it unchanged.
        /// </summary>
        public stHdrOO4Otbl UMSGFLD_tab
        {
            get; set;
        }

        public UMSGFLD()
        {
            // lRecSize 63 is FolderType's lEndPos of 61 plus 2, while lBufSize 74 is set
            // separately. siNumCol 4 and siNumIdx 2 must match the lists.
            UMSGFLD_tab = new stHdrOO4Otbl()
            {
                szTableName   = "UMSGFLD",
                siNumCol      = 4,
                lRecSize      = 63,
                lBufSize      = 74,
                pColumn       = UMSGFLD_col,
                siNumIdx      = 2,
                siPrimaryIdx  = 0,
                pIndex        = UMSGFLD_idx,
            };
        }

        /// <summary>
        /// Get this Table's definition within dbCheck format
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() => UMSGFLD_tab;
    }
}
