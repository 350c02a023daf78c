/*
 * Describes a four-column table the same way as ONLINE_REQUEST. Each column has a slot in a
 * fixed-width record, with a unique primary index on Id and a second, non-unique index on the
 * column with siColId 2. All of it is joined under a header that GetTableDefn returns. The
 * constructor fills both lists before building the header, so the header can take them.
 */
namespace DbUpgradeUtils.dbCheck202401
{
    using System.Collections.Generic;
    using System.Windows.Forms;
    using DbUpgradeUtils.dbCheckShared;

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
            // Slots keep the two-byte gap rule: Order ends at 286, so lRecSize is 288. The
            // 255-precision Answer column needs 256 bytes, running from 20 to 276.
            ONLINE_REQUEST_ANSWER_col = new List<stHdrOO4Ocol>
            {  // LSTCOLS
                new stHdrOO4Ocol {siColId =  1, szName = "Id",      siType =   2, lPrec =  10, lBegPos =     0, lEndPos =     8, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  2, szName = "OnlineRequestQuestionId",      siType =   2, lPrec =  10, lBegPos =    10, lEndPos =    18, lMaxLen =    8 }
                ,new stHdrOO4Ocol {siColId =  3, szName = "Answer",      siType =   1, lPrec = 255, lBegPos =    20, lEndPos =   276, lMaxLen =  256 }
                ,new stHdrOO4Ocol {siColId =  4, szName = "Order",      siType =   2, lPrec =   5, lBegPos =   278, lEndPos =   286, lMaxLen =    8 }
            };
            // END LSTCOLS
            List<stHdrOO4Oindex> lstIdx = new List<stHdrOO4Oindex>();
            // LSTIDXCOLS
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_ANSWER", siIdxId = 1, szName = "ONLINE_REQUEST_ANSWER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {1} } );
            // A non-unique secondary index over OnlineRequestQuestionId (siColId 2), so many rows
            // may share one value. The header's siNumIdx is 2 to account for this entry.
            lstIdx.Add(new stHdrOO4Oindex {szTableName = "ONLINE_REQUEST_ANSWER", siIdxId = 2, szName = "ONLINE_REQUEST_ANSWER_QUESTIONIDKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] {2} } );
            // END LSTIDXCOLS
            ONLINE_REQUEST_ANSWER_idx = lstIdx;

            // TBL
            ONLINE_REQUEST_ANSWER_tab = new stHdrOO4Otbl { szTableName = "ONLINE_REQUEST_ANSWER", siNumCol = 4, lRecSize = 288, lBufSize = 298, pColumn = ONLINE_REQUEST_ANSWER_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = ONLINE_REQUEST_ANSWER_idx };
            // END TBL
        }
    }
}
