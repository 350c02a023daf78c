/*
 * Gives the APCDMAX table layout. Seven column records and two indexes are built in the
 * constructor and joined in the table record that GetTableDefn returns. The values are constants,
 * so each new instance starts out identical.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{

    public class APCDMAX
    {
        public List<stHdrOO4Ocol> APCDMAX_col { get; set; }        //Column structures for each column in the table
        public List<stHdrOO4Oindex> APCDMAX_idx { get; set; }      //Index structures for each index in the table
        public stHdrOO4Otbl APCDMAX_tab { get; set; }              //Table structure for this table

        /// <summary>
        /// Returns the stored table record as is; nothing is rebuilt or checked here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return APCDMAX_tab;
        }

        public APCDMAX()
        {
            // Provider and ApptCode are siType 96 columns sized one byte past lPrec, at 11 and 16
            // bytes. As a result, StartTime begins at 41 instead of a multiple of ten.
            APCDMAX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "ApCdMax", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Provider", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "ApptCode", siType = 96, lPrec = 15, lBegPos = 23, lEndPos = 39, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 4, szName = "StartTime", siType = 2, lPrec = 10, lBegPos = 41, lEndPos = 49, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "EndTime", siType = 2, lPrec = 10, lBegPos = 51, lEndPos = 59, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Limit", siType = 2, lPrec = 5, lBegPos = 61, lEndPos = 69, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AllowBacktoBack", siType = 2, lPrec = 5, lBegPos = 71, lEndPos = 79, lMaxLen = 8 }
            };
            // Here the primary index comes first. APCDMAX_PROVAPPTCODE is a non-unique two-column
            // key over ids 2 and 3, with lKeyLen 31.
            APCDMAX_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "APCDMAX", siIdxId = 1, szName = "APCDMAX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}},
                new stHdrOO4Oindex { szTableName = "APCDMAX", siIdxId = 2, szName = "APCDMAX_PROVAPPTCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 31, siColIdxId = new short[] {2, 3}}
            };
            // siPrimaryIdx 0 follows from the primary index's first place in the list. lRecSize 81
            // is AllowBacktoBack's end offset, 79, plus two.
            APCDMAX_tab = new stHdrOO4Otbl { szTableName = "APCDMAX", siNumCol = 7, lRecSize = 81, lBufSize = 106, pColumn = APCDMAX_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = APCDMAX_idx };
        }

    }   //public class APCDMAX

} //namespace DbUpgradeUtils.dbCheck713
