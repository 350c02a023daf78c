/*
 * Describes the ONLINE_CUSTOMIZEDQUESTION_ANSWER table: four column entries, a unique primary
 * index on Id and a second, non-unique index on OnlineCustomizedQuestionId. The constructor builds
 * the columns first, then both indexes, then a header that points at those lists and carries the
 * counts and sizes. GetTableDefn returns that header.
 */
using System.Collections.Generic;



using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class ONLINE_CUSTOMIZEDQUESTION_ANSWER
    {


        public List<stHdrOO4Ocol> ONLINE_CUSTOMIZEDQUESTION_ANSWER_col { get; set; }
        public List<stHdrOO4Oindex> ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx { get; set; }
        public stHdrOO4Otbl ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab;
        }



        public ONLINE_CUSTOMIZEDQUESTION_ANSWER()
        {

            #region column definition array
            // Two-byte gaps separate the spans: Id ends at 8, so OnlineCustomizedQuestionId starts
            // at 10 and ends at 18, and Answer starts at 20 and runs 256 bytes to 276. Order then
            // starts at 278.
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_col = new List<stHdrOO4Ocol>
                 {
                new stHdrOO4Ocol()
                {
                    // Column 1 is the key of the primary index; column 2 holds the value covered
                    // by the second index.
                    siColId =    1,
                    szName = "Id",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =    0,
                    lEndPos =    8,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    2,
                    szName = "OnlineCustomizedQuestionId",
                    siType = 2,
                    lPrec =   10,
                    lBegPos =   10,
                    lEndPos =   18,
                    lMaxLen =    8,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    3,
                    szName = "Answer",
                    siType = 1,
                    lPrec =  255,
                    lBegPos =   20,
                    lEndPos =  276,
                    lMaxLen =  256,

                },

                new stHdrOO4Ocol()
                {
                    siColId =    4,
                    szName = "Order",
                    siType = 2,
                    lPrec =    5,
                    lBegPos =  278,
                    lEndPos =  286,
                    lMaxLen =    8,

                }
             };

            #endregion column definition array


            #region index definition array
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx = new List<stHdrOO4Oindex>();

            // The first index added becomes list position 0, which is what siPrimaryIdx in the
            // header points at; changing the order of the Add calls would make that value point at
            // the non-unique index.
            stHdrOO4Oindex ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx_1 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",
                siIdxId = 1,
                szName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1, }
            };

            ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx.Add(ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx_1);

            // siPrimary 0 and siUnique 0 allow many rows with the same OnlineCustomizedQuestionId.
            // Its siColIdxId of 2 names that column by siColId, and lKeyLen 10 equals that
            // column's lPrec.
            stHdrOO4Oindex ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx_2 = new stHdrOO4Oindex()
            {

                szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",
                siIdxId = 2,
                szName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER_QUESTIONIDKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 2, }
            };

            ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx.Add(ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx_2);


            #endregion index definition array


            #region table and associated definition array
            // siNumIdx 2 has to match the two Add calls above. lRecSize 288 is the last lEndPos
            // (286) plus 2, while lBufSize 298 is set directly rather than computed from the
            // entries.
            ONLINE_CUSTOMIZEDQUESTION_ANSWER_tab = new stHdrOO4Otbl()
            {
                szTableName = "ONLINE_CUSTOMIZEDQUESTION_ANSWER",
                siNumCol = 4,
                lRecSize = 288,
                lBufSize = 298,
                pColumn = ONLINE_CUSTOMIZEDQUESTION_ANSWER_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = ONLINE_CUSTOMIZEDQUESTION_ANSWER_idx
            };
            #endregion table and associated definition array
        }




    }
}
