/*
 * Builds the ONLINE_REQUEST_QUESTION table definition: five columns, a unique primary index on Id
 * and a non-unique index on RequestId. The column and index lists are created before the header
 * that refers to them.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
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
            // Question is the only wide column, spanning 20 to 276 (20 + 256). Order therefore
            // starts at 278, and ControlId, the last column, ends at 296.
            ONLINE_REQUEST_QUESTION_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "RequestId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 3, szName = "Question", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "ControlId", siType = 2, lPrec = 10, lBegPos = 288, lEndPos = 296, lMaxLen = 8 }
            };
            // Both keys cover one column with lMaxLen 8, so each carries lKeyLen 10. The
            // REQUESTIDKEY entry is neither primary nor unique.
            ONLINE_REQUEST_QUESTION_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_QUESTION", siIdxId = 1, szName = "ONLINE_REQUEST_QUESTION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} },
                new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_QUESTION", siIdxId = 2, szName = "ONLINE_REQUEST_QUESTION_REQUESTIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2} }
            };
            // lRecSize 298 is ControlId's lEndPos plus two. lBufSize is larger, but nothing here
            // computes it from the columns, so it has to be kept in step by hand.
            ONLINE_REQUEST_QUESTION_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_REQUEST_QUESTION",
                siNumCol = 5,
                lRecSize = 298,
                lBufSize = 314,
                pColumn = ONLINE_REQUEST_QUESTION_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQUEST_QUESTION_idx
            };
        }
    }
}
