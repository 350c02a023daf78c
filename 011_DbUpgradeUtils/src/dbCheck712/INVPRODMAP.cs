/*
 * Describes the INVPRODMAP table as data: three columns, one composite primary index and a table
 * record linking them. The constructor builds all three, and GetTableDefn returns the record.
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
    public class INVPRODMAP
    {
        public List<stHdrOO4Ocol> INVPRODMAP_col { get; set; }
        public List<stHdrOO4Oindex> INVPRODMAP_idx { get; set; }
        public stHdrOO4Otbl INVPRODMAP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVPRODMAP_tab;

        }
        //Columns
        public INVPRODMAP()
        {
            INVPRODMAP_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="Product", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 2, szName="Sundry", siType= 96, lPrec= 6, lBegPos= 10, lEndPos= 17, lMaxLen= 7}
                ,new stHdrOO4Ocol {siColId= 3, szName="Inactive", siType= 2, lPrec= 5, lBegPos= 19, lEndPos= 27, lMaxLen= 8}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // The primary key pairs Product with Sundry, so a row is identified only by both
            // values together. lKeyLen 19 is (8 + 2) + (7 + 2).
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVPRODMAP", siIdxId = 1, szName = "INVPRODMAP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2,
                                           lKeyLen = 19, siColIdxId = new Int16[] {    1, 2   } });
            INVPRODMAP_idx = temp_idx;


            // lRecSize 29 is Inactive's lEndPos 27 plus the two-position gap. The lists must be
            // assigned before this point, or pColumn and pIndex would be null.
            INVPRODMAP_tab = new stHdrOO4Otbl
            {
                szTableName = "INVPRODMAP",
                siNumCol = 3,
                lRecSize = 29,
                lBufSize = 34,
                pColumn = INVPRODMAP_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= INVPRODMAP_idx
            };
        }


    }
}
