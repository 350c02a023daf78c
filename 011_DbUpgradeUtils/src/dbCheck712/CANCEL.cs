/*
 * Holds the layout of a table named CANCEL as literal data: the constructor builds seven column
 * entries and one index entry, then a table header that points at both lists and carries their
 * counts and sizes, which GetTableDefn returns.
 */
using System;
using System.Collections.Generic;
using System.Data.Odbc;
using System.Windows.Forms;
using System.Diagnostics.Eventing.Reader;

namespace DbUpgradeUtils.dbCheck712
{
    public class CANCEL
    {
        /// <summary>
        /// structure for col to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Ocol> CANCEL_col { get; set; }

        /// <summary>
        /// structure for idx to define table
        /// </summary>
        public List<dbCheckShared.stHdrOO4Oindex> CANCEL_idx { get; set; }

        /// <summary>
        /// structure for tbl to define table
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl CANCEL_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CANCEL_tab;
        }

        public CANCEL()
        {
            // Each column spans lBegPos to lEndPos = lBegPos + lMaxLen, and the next column starts
            // two bytes later: Cancel ends at 7, and Description runs from 9 to 9 + 31 = 40. The
            // siType 96 entries here use lMaxLen = lPrec + 1, and the siType 2 entries use 8.
            CANCEL_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "Cancel", siType = 96, lPrec = 6, lBegPos = 0, lEndPos =  7, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Excused", siType =  2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Type", siType =  2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "Default", siType =  2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen =  8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "ChargeCode", siType = 96, lPrec = 6, lBegPos = 72, lEndPos = 79, lMaxLen =  7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "Inactive", siType =  2, lPrec = 5, lBegPos = 81, lEndPos = 89, lMaxLen =  8 },
            };

            CANCEL_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    // lKeyLen is the key column's lMaxLen plus its two-byte gap: Cancel gives 7 +
                    // 2 = 9.
                    szTableName = "CANCEL", siIdxId = 1, szName = "CANCEL_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new[] { (short)1 }
                },
            };

            // lRecSize 91 is the last lEndPos, 89, plus two. siNumCol and siNumIdx repeat the list
            // counts, so they have to change whenever entries are added or removed.
            CANCEL_tab = new dbCheckShared.stHdrOO4Otbl { szTableName = "CANCEL", siNumCol = 7, lRecSize = 91, lBufSize = 114, pColumn = CANCEL_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CANCEL_idx };
        }
    }
}
