/*
 * Holds the PTMANAGE table definition as hard-coded data: seven columns, one unique primary index,
 * and a header that ties them together with counts and sizes. The constructor fills these in a
 * fixed order (columns, then indexes, then the header that references both), and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTMANAGE
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTMANAGE_col { get; set; } 
        public List<stHdrOO4Oindex> PTMANAGE_idx { get; set; } 
        public stHdrOO4Otbl PTMANAGE_tab { get; set; }

        /// <summary>
        /// Gives back whatever PTMANAGE_tab currently holds, so a caller that reassigned the
        /// property gets its own value rather than the constructor's header.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTMANAGE_tab;
        }

        #endregion

        #region "Constructor"

        public PTMANAGE()
        {

            // Every column here is 8 bytes wide with a 2-byte gap after it, so column n begins at
            // (n-1)*10. Deleted, the seventh, runs from 60 to 68.
            PTMANAGE_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "User", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "IsPrimary", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "CreateDate", siType = 12, lPrec = 1, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "AuditUser", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 6, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 7, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 }
            };

            // The only index keys on Patient and User (siColId 1 and 2). Its lKeyLen of 20 is 10
            // per key column.
            PTMANAGE_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTMANAGE", siIdxId = 1, szName = "PTMANAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{1,2} },
            };

            // This has to come after both lists are built, because pColumn and pIndex take the
            // properties' current values; built earlier, they would be null. lRecSize 70 is
            // Deleted's lEndPos, 68, plus 2.
            PTMANAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "PTMANAGE",
                siNumCol = 7,
                lRecSize = 70,
                lBufSize = 106,
                pColumn = PTMANAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PTMANAGE_idx
            };

        }

        #endregion

    }
}
