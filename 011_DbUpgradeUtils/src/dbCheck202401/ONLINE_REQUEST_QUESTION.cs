/*
 * Builds the description of a five-column table. It gives each column a record slot, adds a unique
 * primary index on Id and a non-unique index on RequestId, and wraps them in a header with counts
 * and sizes that GetTableDefn returns. As in ONLINE_REQUEST, the header is made last so it can
 * take the finished column and index lists.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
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

        /// <summary>
        /// Any change to a column here must also be carried into the lBegPos and lEndPos of every
        /// later column and into the header's lRecSize.
        /// </summary>
        public ONLINE_REQUEST_QUESTION()
        {
            // ControlId ends at 296, so lRecSize is 298. Question spans 20 to 276 because its
            // precision of 255 plus one gives an lMaxLen of 256.
            ONLINE_REQUEST_QUESTION_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "Id",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "RequestId",      siType =   2, lPrec =  10, lBegPos =    10, lEndPos =    18, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "Question",      siType =   1, lPrec = 255, lBegPos =    20, lEndPos =   276, lMaxLen =  256 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "Order",      siType =   2, lPrec =   5, lBegPos =   278, lEndPos =   286, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  5, szName = "ControlId",      siType =   2, lPrec =  10, lBegPos =   288, lEndPos =   296, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_QUESTION", siIdxId = 1, szName = "ONLINE_REQUEST_QUESTION_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} } );
            // A non-unique second index on RequestId (siColId 2). Adding another index means a new
            // siIdxId, a new entry here and raising siNumIdx above 2.
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_QUESTION", siIdxId = 2, szName = "ONLINE_REQUEST_QUESTION_REQUESTIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} } );
            // END LSTIDXCOLS
            ONLINE_REQUEST_QUESTION_idx = lstIdx;

            // TBL
            ONLINE_REQUEST_QUESTION_tab = new stHdrOO4Otbl { szTableName = "ONLINE_REQUEST_QUESTION", siNumCol = 5, lRecSize = 298, lBufSize = 314, pColumn = ONLINE_REQUEST_QUESTION_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = ONLINE_REQUEST_QUESTION_idx };
            // END TBL
        }
    }
}
