/*
 * Defines the UACCESS table as data: a User column followed by seven 25-byte columns named for the
 * days of the week. It also holds a unique primary index on User and a table record built from
 * both lists. GetTableDefn returns that table record.
 */
using DbUpgradeUtils.dbCheckShared;
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck709
{
    public class UACCESS
    {
        /// <summary>
        /// UACCESS_col : Description of this field.
        /// </summary>
        public List<stHdrOO4Ocol> UACCESS_col { get; set; }

        /// <summary>
        /// UACCESS_idx : Description of this field.
        /// </summary>
        public List<stHdrOO4Oindex> UACCESS_idx { get; set; }

        /// <summary>
        /// UACCESS_tab : Description of this field.
        /// </summary>
        public stHdrOO4Otbl UACCESS_tab { get; set; }

        /// <summary>
        /// GetTableDefn : Returns Object-oriented table definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return UACCESS_tab;
        }

        /// <summary>
        /// The table record reads UACCESS_col and UACCESS_idx when it is built, so it comes last.
        /// </summary>
        public UACCESS()
        {

        // Each day column has lPrec 24 and lMaxLen 25 and sits 27 bytes after the one before it:
        // Sunday runs 10 to 35, Monday starts at 37, and so on through Saturday at 172 to 197.
        UACCESS_col = new List<stHdrOO4Ocol>()
        {
           new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
           new stHdrOO4Ocol { siColId = 2, szName = "Sunday", siType = 96, lPrec = 24, lBegPos = 10, lEndPos = 35, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 3, szName = "Monday", siType = 96, lPrec = 24, lBegPos = 37, lEndPos = 62, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 4, szName = "Tuesday", siType = 96, lPrec = 24, lBegPos = 64, lEndPos = 89, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 5, szName = "Wednesday", siType = 96, lPrec = 24, lBegPos = 91, lEndPos = 116, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 6, szName = "Thursday", siType = 96, lPrec = 24, lBegPos = 118, lEndPos = 143, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 7, szName = "Friday", siType = 96, lPrec = 24, lBegPos = 145, lEndPos = 170, lMaxLen = 25 },
           new stHdrOO4Ocol { siColId = 8, szName = "Saturday", siType = 96, lPrec = 24, lBegPos = 172, lEndPos = 197, lMaxLen = 25 }
        };

        UACCESS_idx = new List<stHdrOO4Oindex>();
        // Single-field key on User (siColId 1), marked primary and unique; its position 0 matches
        // siPrimaryIdx below.
        UACCESS_idx.Add(new stHdrOO4Oindex
        {
            szTableName = "UACCESS",
            siIdxId = 1,
            szName = "UACCESS_PRIMARY",
            siPrimary = 1,
            siUnique = 1,
            siFldsInKey = 1,
            lKeyLen = 10,
            siColIdxId = new short[] { 1 }
        });

        // lRecSize 199 is Saturday's lEndPos 197 plus 2. siNumCol 8 is a literal that must match
        // the eight rows above; lBufSize 206 is set separately.
        UACCESS_tab = new stHdrOO4Otbl
        {
            szTableName = "UACCESS",
            siNumCol = 8,
            lRecSize = 199,
            lBufSize = 206,
            pColumn = UACCESS_col,
            siNumIdx = 1,
            siPrimaryIdx = 0,
            pIndex = UACCESS_idx
        };

        }
    }
}
