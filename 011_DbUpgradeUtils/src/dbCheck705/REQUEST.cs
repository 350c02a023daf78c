/*
 * Describes an eleven-column table and three indexes as literal data. Nothing is computed: the
 * constructor lists each column's offsets and lengths, each index's key columns and key length,
 * and the header totals, and GetTableDefn returns that header.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class REQUEST
    {
        public List<stHdrOO4Ocol> REQUEST_col { get; set; }

        public List<stHdrOO4Oindex> REQUEST_idx { get; set; }
        
        public stHdrOO4Otbl REQUEST_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return this.REQUEST_tab;
        }

        public REQUEST()
        {
            // Chart's lMaxLen of 11 (lPrec 10 plus one) pushes User to offset 33 instead of the
            // ten-byte stride the earlier columns follow, and every later offset builds on that;
            // Override ends at 143, giving lRecSize 145.
            this.REQUEST_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol { siColId = 1, szName = "Request", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Chart", siType = 96, lPrec = 10, lBegPos = 20, lEndPos = 31, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 4, szName = "User", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "DateOut", siType = 12, lPrec = 1, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "TimeOut", siType = 2, lPrec = 10, lBegPos = 53, lEndPos = 61, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "WhenDateIn", siType = 12, lPrec = 1, lBegPos = 63, lEndPos = 71, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "WhenTimeIn", siType = 2, lPrec = 10, lBegPos = 73, lEndPos = 81, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 9, szName = "Location", siType = 96, lPrec = 6, lBegPos = 83, lEndPos = 90, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 10, szName = "Reason", siType = 96, lPrec = 40, lBegPos = 92, lEndPos = 133, lMaxLen = 41 },
                new stHdrOO4Ocol { siColId = 11, szName = "Override", siType = 2, lPrec = 5, lBegPos = 135, lEndPos = 143, lMaxLen = 8 }
            };

            // Key columns are siColId values: REQUEST_PATIENTDATEKEY uses Patient (2) and then
            // DateOut (5), each counted as lMaxLen 8 plus 2, so lKeyLen is 20.
            this.REQUEST_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex { szTableName = "REQUEST", siIdxId = 1, szName = "REQUEST_DATETIMEOUT", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {5, 6}},
                new stHdrOO4Oindex { szTableName = "REQUEST", siIdxId = 2, szName = "REQUEST_PATIENTDATEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {2, 5}},
                new stHdrOO4Oindex { szTableName = "REQUEST", siIdxId = 3, szName = "REQUEST_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1}}
            };

            // siNumCol 11 and siNumIdx 3 are literals rather than list counts, so they must be
            // changed by hand whenever REQUEST_col or REQUEST_idx gains or loses entries;
            // siPrimaryIdx 2 is the zero-based position of REQUEST_PRIMARY.
            this.REQUEST_tab = new stHdrOO4Otbl { szTableName = "REQUEST", siNumCol = 11, lRecSize = 145, lBufSize = 194, pColumn = this.REQUEST_col, siNumIdx = 3, siPrimaryIdx = 2, pIndex = this.REQUEST_idx };
        }
    }
}
