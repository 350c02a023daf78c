/*
 * Builds the fixed description of the SROLE table: ten columns and a single unique primary index
 * on SRole, read through GetTableDefn or the public properties.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class SROLE
    {
        /// <summary>
        /// Comment is the widest column: siType 1 with lPrec 4000 and lMaxLen 4001, spanning 569 to
        /// 4570. RIGHTS, siType 113, takes 484 bytes. Together they push lRecSize to 4592, the last
        /// column's lEndPos 4590 plus 2.
        /// </summary>
        public List<stHdrOO4Ocol> SROLE_col { get; set; }
        public List<stHdrOO4Oindex> SROLE_idx { get; set; }
        public stHdrOO4Otbl SROLE_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor, unless SROLE_tab has since been reassigned
        /// through its public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return (SROLE_tab); }

        public SROLE()
        {
            // Columns
            SROLE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "SRole", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "IsAdmin", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "DefaultRights", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "CanLogonAsUser", siType = 2, lPrec = 5, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "IsRider", siType = 2, lPrec = 5, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "RIGHTS", siType = 113, lPrec = 1, lBegPos = 83, lEndPos = 567, lMaxLen = 484 },
                new stHdrOO4Ocol { siColId = 8, szName = "Comment", siType = 1, lPrec = 4000, lBegPos = 569, lEndPos = 4570, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 9, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4572, lEndPos = 4580, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 10, szName = "PAdminAccess", siType = 2, lPrec = 5, lBegPos = 4582, lEndPos = 4590, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 10 is SRole's lMaxLen 8 plus 2, the same length as the SRole key in the
            // SLRAUDIT_SROLE index.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "SROLE", siIdxId = 1, szName = "SROLE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Set before the header so that the header's pIndex receives this list instead of
            // null. siNumIdx 1 matches its single entry.
            SROLE_idx = idx;

            // Table definition
            SROLE_tab = new stHdrOO4Otbl
            {
                szTableName = "SROLE",
                siNumCol = 10,
                lRecSize = 4592,
                lBufSize = 4634,
                pColumn = SROLE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SROLE_idx
            };
        }
    }
}
