/*
 * Builds a fixed description of the RESPONSE table in its constructor. It creates the column
 * descriptors and the single index descriptor, then a table header that refers to both lists and
 * carries the counts and record sizes. GetTableDefn hands out that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;
// ReSharper disable InconsistentNaming
// ReSharper disable once CheckNamespace

namespace DbUpgradeUtils.dbCheck707
{
    public class RESPONSE
    {
        public RESPONSE()
        {
            // Each column starts two past the previous column's end, and ends at its lBegPos plus
            // lMaxLen. For example, Response starts at 8 + 2 = 10 and ends at 10 + 31 = 41.
            RESPONSE_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol    { siColId = 1, szName = "RespList", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8                           }
             ,  new stHdrOO4Ocol { siColId = 2, szName = "Response", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31                          }
             ,  new stHdrOO4Ocol { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8                           }
            };
            // lKeyLen 43 is (8 + 2) + (31 + 2): the lMaxLen of columns 1 and 2 named in
            // siColIdxId, each plus two.
            RESPONSE_idx = new List<stHdrOO4Oindex>()
            {
             new stHdrOO4Oindex { szTableName = "RESPONSE", siIdxId = 1, szName = "RESPONSE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 43, siColIdxId = new short[] { 1, 2 } }
            };
            // Built after both lists because it reads them; built first, it would get null.
            // lRecSize 53 is the last lEndPos, 51, plus two.
            RESPONSE_tab = new stHdrOO4Otbl()
            {
                szTableName = "RESPONSE",
                siNumCol    = 3,
                lRecSize    = 53,
                lBufSize    = 58,
                pColumn     = RESPONSE_col,
                siNumIdx    = 1,
                siPrimaryIdx = 0,
                pIndex      = RESPONSE_idx
            };
        }

        public List<stHdrOO4Ocol> RESPONSE_col
        {
            get;
            set;
        }

        public List<stHdrOO4Oindex> RESPONSE_idx
        {
            get;
            set;
        }

        public stHdrOO4Otbl RESPONSE_tab
        {
            get;
            set;
        }




        /// <summary>
        /// Returns whatever RESPONSE_tab holds at the time of the call, including a header assigned
        /// through its setter after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return RESPONSE_tab;
        }
    }
}
