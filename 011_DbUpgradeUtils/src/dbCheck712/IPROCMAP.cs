/*
 * Defines the IPROCMAP table layout: three siType 96 columns, a non-unique index and a primary
 * index. The constructor gathers them into one table record, which GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Timers;
using System;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class IPROCMAP
    {
        public List<stHdrOO4Ocol> IPROCMAP_col { get; set; }
        public List<stHdrOO4Oindex> IPROCMAP_idx { get; set; }
        public stHdrOO4Otbl IPROCMAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IPROCMAP_tab;

        }
        //Columns
        public IPROCMAP()
        {
            IPROCMAP_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="Company", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7}
                ,new stHdrOO4Ocol {siColId= 2, szName="ProcMapFrom", siType= 96, lPrec= 7, lBegPos= 9, lEndPos= 17, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 3, szName="ProcMapTo", siType= 96, lPrec= 7, lBegPos= 19, lEndPos= 27, lMaxLen= 8}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // Keys on Company and ProcMapTo but skips ProcMapFrom, so siColIdxId {1, 3} names
            // columns by siColId. lKeyLen 19 is (7 + 2) + (8 + 2).
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPROCMAP", siIdxId = 1, szName = "IPROCMAP_MAPTOKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 2,
                                           lKeyLen = 19, siColIdxId = new Int16[] {    1, 3    } });
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPROCMAP", siIdxId = 2, szName = "IPROCMAP_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2,
                                           lKeyLen = 19, siColIdxId = new Int16[] {    1, 2   } });
            IPROCMAP_idx = temp_idx;


            // siPrimaryIdx 1 is the zero-based position of IPROCMAP_PK, the second entry added
            // above, so reordering the Add calls means updating it. lRecSize 29 is ProcMapTo's
            // lEndPos 27 plus 2.
            IPROCMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "IPROCMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = IPROCMAP_col,
                siNumIdx=2,
                siPrimaryIdx=1,
                pIndex= IPROCMAP_idx
            };
        }


    }
}
