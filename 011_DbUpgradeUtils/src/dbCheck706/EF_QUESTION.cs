/*
 * Builds a fixed description of the EF_QUESTION table in the constructor: eleven columns, two
 * indexes and a header that references both lists, returned by GetTableDefn. The table is keyed on
 * a 33-wide Id column rather than an 8-wide one, and three 1001-wide text columns take up most of
 * the record.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class EF_QUESTION
    {
        public List<stHdrOO4Ocol> EF_QUESTION_col { get; set; }
        public List<stHdrOO4Oindex> EF_QUESTION_idx { get; set; }
        public stHdrOO4Otbl EF_QUESTION_tab { get; set; }

        /// <summary>
        /// Returns the stored header as is; the constructor is the only place that fills it here.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return this.EF_QUESTION_tab;
        }

        public EF_QUESTION()
        {
            // Id spans 0–33, so Name starts at 35. The text columns then step by 1003, which is
            // lMaxLen 1001 plus the two-byte gap: Name starts at 35, RefCode at 1038 and
            // Description at 2041. The small fields follow from 3044 in steps of 10.
            EF_QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32L, lBegPos = 0L, lEndPos = 33L, lMaxLen = 33L },
                new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 1, lPrec = 1000L, lBegPos = 35L, lEndPos = 1036L, lMaxLen = 1001L },
                new stHdrOO4Ocol { siColId = 3, szName = "RefCode", siType = 1, lPrec = 1000L, lBegPos = 1038L, lEndPos = 2039L, lMaxLen = 1001L },
                new stHdrOO4Ocol { siColId = 4, szName = "Description", siType = 1, lPrec = 1000L, lBegPos = 2041L, lEndPos = 3042L, lMaxLen = 1001L },
                new stHdrOO4Ocol { siColId = 5, szName = "ExpiryUnits", siType = 2, lPrec = 5L, lBegPos = 3044L, lEndPos = 3052L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 6, szName = "ExpiryPeriod", siType = 2, lPrec = 5L, lBegPos = 3054L, lEndPos = 3062L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 7, szName = "QuestionType", siType = 2, lPrec = 5L, lBegPos = 3064L, lEndPos = 3072L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 8, szName = "InstanceScheme", siType = 2, lPrec = 5L, lBegPos = 3074L, lEndPos = 3082L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 9, szName = "AvailableForPatients", siType = 2, lPrec = 5L, lBegPos = 3084L, lEndPos = 3092L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 10, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 3094L, lEndPos = 3102L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 11, szName = "Audit", siType = 2, lPrec = 10L, lBegPos = 3104L, lEndPos = 3112L, lMaxLen = 8L }
            };

            // The PK keys column 1, so its lKeyLen is 35, Id's lMaxLen 33 plus 2. AUDITKEY on
            // column 11 gets 10 by the same rule.
            this.EF_QUESTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "EF_QUESTION", siIdxId = 1, szName = "EF_QUESTION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10L, siColIdxId = new short[] { 11 } },
                new stHdrOO4Oindex { szTableName = "EF_QUESTION", siIdxId = 2, szName = "EF_QUESTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35L, siColIdxId = new short[] { 1 } }
            };

            // lRecSize 3114 is Audit's lEndPos 3112 plus 2. siPrimaryIdx 1 is the PK's zero-based
            // position as the second entry, whose siIdxId is 2.
            this.EF_QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTION",
                siNumCol = 11,
                lRecSize = 3114L,
                lBufSize = 3162L,
                pColumn = EF_QUESTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTION_idx
            };
        }
    }
}
