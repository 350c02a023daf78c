/*
 * Describes the ONLINE_REQUEST_QUESTION table: Id, RequestId, Question text and Order, with a
 * unique primary index on Id and a non-unique index on RequestId. The constructor builds the lists
 * first and then the table record that holds them, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ONLINE_REQUEST_QUESTION
    {
        public List<stHdrOO4Ocol> ONLINE_REQUEST_QUESTION_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQUEST_QUESTION_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQUEST_QUESTION_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQUEST_QUESTION_tab;
        }

        public ONLINE_REQUEST_QUESTION()
        {
            // The layout matches ONLINE_REQUEST_ANSWER column for column, with the same offsets
            // and lengths. Question's lMaxLen 256 is its lPrec 255 plus 1, and it spans 20 to 276.
            ONLINE_REQUEST_QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "RequestId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Question", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8}
            };

            ONLINE_REQUEST_QUESTION_idx = new List<stHdrOO4Oindex>();
            ONLINE_REQUEST_QUESTION_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ONLINE_REQUEST_QUESTION",
                siIdxId = 1,
                szName = "ONLINE_REQUEST_QUESTION_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Non-unique secondary index on column 2, RequestId, listed after the primary. lKeyLen
            // 10 equals RequestId's lPrec.
            ONLINE_REQUEST_QUESTION_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ONLINE_REQUEST_QUESTION",
                siIdxId = 2,
                szName = "ONLINE_REQUEST_QUESTION_REQUESTIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // Built after both lists so that pColumn and pIndex are set. siNumCol 4 and siNumIdx 2
            // must equal the list sizes, and lRecSize 288 is the last lEndPos, 286, plus 2.
            ONLINE_REQUEST_QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_REQUEST_QUESTION",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 298,
                pColumn = ONLINE_REQUEST_QUESTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQUEST_QUESTION_idx
            };
        }
    }
}
