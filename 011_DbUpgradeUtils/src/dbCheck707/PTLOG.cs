/*
 * Describes the PTLOG table as fixed data: the constructor builds the column list, then the index
 * list, then a table header that points at both lists, and GetTableDefn hands that header back.
 * Nothing here reads or checks a database; callers take the returned definition and use it
 * elsewhere.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTLOG
    {
        #region "properties"

        public List<stHdrOO4Ocol> PTLOG_col { get; set; } 
        public List<stHdrOO4Oindex> PTLOG_idx { get; set; } 
        public stHdrOO4Otbl PTLOG_tab { get; set; }

        /// <summary>
        /// Returns the header built by the constructor. Its pColumn and pIndex refer to the same
        /// list objects as PTLOG_col and PTLOG_idx, so editing those lists shows through here, but
        /// assigning a new list to either property afterwards does not.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTLOG_tab;
        }

        #endregion

        #region "Constructor"

        public PTLOG()
        {

            // Each column takes lMaxLen bytes plus a 2-byte gap: lEndPos = lBegPos + lMaxLen, and
            // the next lBegPos = lEndPos + 2. For example, Date runs from 10 to 18 and User starts
            // at 20.
            PTLOG_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 2, szName = "Date", siType = 12, lPrec = 1, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 3, szName = "User", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 4, szName = "StationId", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "ModuleID", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 }
            };

            // siColIdxId holds siColId values, not list positions. lKeyLen is 10 per key column,
            // so the five-column primary key gives 50 and USERKEY (User, then Date) gives 20.
            PTLOG_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 1, szName = "PTLOG_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 5, lKeyLen = 50, siColIdxId = new short[]{1,2,3,4,5} },
            new stHdrOO4Oindex { szTableName = "PTLOG", siIdxId = 2, szName = "PTLOG_USERKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[]{3,2} },
            };

            // lRecSize 50 is the last lEndPos, 48, plus 2. siPrimaryIdx 0 is the zero-based
            // position of PTLOG_PRIMARY in PTLOG_idx. siNumCol and siNumIdx are typed in, not
            // counted from the lists, so adding a column or an index means raising them too.
            PTLOG_tab = new stHdrOO4Otbl
            {
                szTableName = "PTLOG",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = PTLOG_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTLOG_idx
            };

        }

        #endregion

    }
}
