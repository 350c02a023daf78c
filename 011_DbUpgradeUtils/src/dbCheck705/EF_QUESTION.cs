/*
 * Builds fixed column, index and table descriptors for the EF_QUESTION table. Unlike the other
 * tables here, it is keyed on a 33-byte siType 96 Id rather than an 8-byte one. The constructor
 * fills the columns, then the two indexes, then the table record that points at both lists.
 * GetTableDefn returns that record.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_QUESTION
    {
        public List<stHdrOO4Ocol> EF_QUESTION_col { get; set; }

        public List<stHdrOO4Oindex> EF_QUESTION_idx { get; set; }

        public stHdrOO4Otbl EF_QUESTION_tab { get; set; }

        /// <summary>
        /// Returns the property's current value, which is the constructor's object unless a caller
        /// has replaced it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_QUESTION_tab;
        }
        public EF_QUESTION()
        {
            // Each column spans lBegPos to lBegPos + lMaxLen, and the next begins two bytes after.
            // Id takes 0 to 33. The three siType 1 text columns take 1001 bytes each, so
            // Description runs from 2041 to 3042. The 8-byte siType 2 columns follow from 3044.
            EF_QUESTION_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol{siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33},
                new stHdrOO4Ocol{siColId = 2, szName = "Name", siType = 1, lPrec = 1000, lBegPos = 35, lEndPos = 1036, lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 3, szName = "RefCode", siType = 1, lPrec = 1000, lBegPos = 1038, lEndPos = 2039, lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 4, szName = "Description", siType = 1, lPrec = 1000, lBegPos = 2041, lEndPos = 3042, lMaxLen = 1001},
                new stHdrOO4Ocol{siColId = 5, szName = "ExpiryUnits", siType = 2, lPrec = 5, lBegPos = 3044, lEndPos = 3052, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 6, szName = "ExpiryPeriod", siType = 2, lPrec = 5, lBegPos = 3054, lEndPos = 3062, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 7, szName = "QuestionType", siType = 2, lPrec = 5, lBegPos = 3064, lEndPos = 3072, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 8, szName = "InstanceScheme", siType = 2, lPrec = 5, lBegPos = 3074, lEndPos = 3082, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 9, szName = "AvailableForPatients", siType = 2, lPrec = 5, lBegPos = 3084, lEndPos = 3092, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 10, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 3094, lEndPos = 3102, lMaxLen = 8},
                new stHdrOO4Ocol{siColId = 11, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 3104, lEndPos = 3112, lMaxLen = 8}
            };

            EF_QUESTION_idx = new List<stHdrOO4Oindex>();
            // This index is on Audit, column 11, an 8-byte column, so its lKeyLen is 8 + 2 = 10.
            EF_QUESTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTION", siIdxId = 1, szName = "EF_QUESTION_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 11 } });
            // This is the primary and unique index, on the 33-byte Id column, so its lKeyLen is 33
            // + 2 = 35. It is second in the list, so its zero-based position is 1.
            EF_QUESTION_idx.Add(new stHdrOO4Oindex { szTableName = "EF_QUESTION", siIdxId = 2, szName = "EF_QUESTION_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 35, siColIdxId = new short[] { 1 } });

            // lRecSize is 3111 + 3 = 3114, which is Audit's lEndPos 3112 plus the two-byte gap.
            // siNumCol and siNumIdx repeat the list lengths of 11 and 2. siPrimaryIdx 1 is the
            // primary key's zero-based position in pIndex.
            EF_QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "EF_QUESTION",
                siNumCol = 11,
                lRecSize = 3111 + 3,
                lBufSize = 3111 + 51,
                pColumn = EF_QUESTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = EF_QUESTION_idx
            };
        }


    }

}
