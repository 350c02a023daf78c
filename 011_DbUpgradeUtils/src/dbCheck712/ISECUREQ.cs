/*
 * Describes the ISECUREQ table: two columns, a primary index on the first column and a unique
 * index over both. The constructor builds them together, and GetTableDefn returns them as one
 * table record.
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
    public class ISECUREQ
    {
        public List<stHdrOO4Ocol> ISECUREQ_col { get; set; }
        public List<stHdrOO4Oindex> ISECUREQ_idx { get; set; }
        public stHdrOO4Otbl ISECUREQ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return ISECUREQ_tab;

        }
        //Columns
        public ISECUREQ()
        {
            // Description's lMaxLen of 81 is its lPrec of 80 plus one, and its slot runs from 10
            // to 91.
            ISECUREQ_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="iSecureQ", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 2, szName="Description", siType= 1, lPrec= 80, lBegPos= 10, lEndPos= 91, lMaxLen= 81}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "ISECUREQ", siIdxId = 1, szName = "ISECUREQ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    1    } });
            // Unique over iSecureQ and Description together. lKeyLen 93 is (8 + 2) + (81 + 2), the
            // same as lRecSize because the key covers every column.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "ISECUREQ", siIdxId = 2, szName = "ISECUREQ_UK1", siPrimary = 0, siUnique = 1, siFldsInKey = 2,
                                           lKeyLen = 93, siColIdxId = new Int16[] {    1, 2   } });
            ISECUREQ_idx = temp_idx;


            // lRecSize 93 is Description's lEndPos 91 plus 2. siPrimaryIdx 0 selects
            // ISECUREQ_PRIMARY, the first entry in the list.
            ISECUREQ_tab = new stHdrOO4Otbl
            {
                szTableName = "ISECUREQ",
                siNumCol = 2,
                lRecSize = 93,
                lBufSize = 94,
                pColumn = ISECUREQ_col,
                siNumIdx=2,
                siPrimaryIdx=0,
                pIndex= ISECUREQ_idx
            };
        }


    }
}
