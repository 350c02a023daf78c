/*
 * Describes the ONLINE_REQUEST_ANSWER table: four columns, a unique primary index on Id and a
 * non-unique index on OnlineRequestQuestionId. The constructor builds the column and index lists
 * before the table record that refers to them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class ONLINE_REQUEST_ANSWER
    {
        public List<stHdrOO4Ocol> ONLINE_REQUEST_ANSWER_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_REQUEST_ANSWER_idx { get; set; }
        public stHdrOO4Otbl ONLINE_REQUEST_ANSWER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_REQUEST_ANSWER_tab;
        }

        public ONLINE_REQUEST_ANSWER()
        {
            // Each lEndPos is lBegPos plus lMaxLen, and the next column starts 2 later. Answer
            // spans 20 to 20 + 256 = 276, so Order starts at 278.
            ONLINE_REQUEST_ANSWER_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "OnlineRequestQuestionId", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "Answer", siType = 1, lPrec = 255, lBegPos = 20, lEndPos = 276, lMaxLen = 256},
                new stHdrOO4Ocol {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 278, lEndPos = 286, lMaxLen = 8}
            };

            ONLINE_REQUEST_ANSWER_idx = new List<stHdrOO4Oindex>();
            ONLINE_REQUEST_ANSWER_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ONLINE_REQUEST_ANSWER",
                siIdxId = 1,
                szName = "ONLINE_REQUEST_ANSWER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Second index, on column 2, with siPrimary and siUnique both 0, so duplicate
            // OnlineRequestQuestionId values are allowed. Its lKeyLen 10 equals that column's
            // lPrec, and siIdxId 2 follows the primary's 1.
            ONLINE_REQUEST_ANSWER_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "ONLINE_REQUEST_ANSWER",
                siIdxId = 2,
                szName = "ONLINE_REQUEST_ANSWER_QUESTIONIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // siNumIdx 2 must match the two entries added above. lRecSize 288 is Order's lEndPos,
            // 286, plus 2. siPrimaryIdx 0 counts list positions from zero, while siIdxId counts
            // from one.
            ONLINE_REQUEST_ANSWER_tab = new stHdrOO4Otbl
            {
                szTableName = "ONLINE_REQUEST_ANSWER",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 298,
                pColumn = ONLINE_REQUEST_ANSWER_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ONLINE_REQUEST_ANSWER_idx
            };
        }
    }
}
