/*
 * Holds the INVOTYPE table layout: the constructor fills six column descriptors and one index,
 * then wraps both in a table record that GetTableDefn returns.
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
    public class INVOTYPE
    {
        public List<stHdrOO4Ocol> INVOTYPE_col { get; set; }
        public List<stHdrOO4Oindex> INVOTYPE_idx { get; set; }
        public stHdrOO4Otbl INVOTYPE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVOTYPE_tab;

        }
        //Columns
        public INVOTYPE()
        {
            // CONTENT spans 310 to 794, so its lMaxLen of 484 is lEndPos minus lBegPos. Unlike the
            // siType 1 columns, its width is not lPrec plus one.
            INVOTYPE_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="InvOType", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7}
                ,new stHdrOO4Ocol {siColId= 2, szName="Description", siType= 1, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen= 31}
                ,new stHdrOO4Ocol {siColId= 3, szName="IsExternal", siType= 2, lPrec= 5, lBegPos= 42, lEndPos= 50, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 4, szName="FilePath", siType= 1, lPrec= 255, lBegPos= 52, lEndPos= 308, lMaxLen= 256}
                ,new stHdrOO4Ocol {siColId= 5, szName="CONTENT", siType= 113, lPrec= 1, lBegPos= 310, lEndPos= 794, lMaxLen= 484}
                ,new stHdrOO4Ocol {siColId= 6, szName="Inactive", siType= 2, lPrec= 5, lBegPos= 796, lEndPos= 804, lMaxLen= 8}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // The key is the 7-wide InvOType column plus the two-position gap, which gives lKeyLen
            // 9.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "INVOTYPE", siIdxId = 1, szName = "INVOTYPE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                           lKeyLen = 9, siColIdxId = new Int16[] {    1    } });
            INVOTYPE_idx = temp_idx;


            // lRecSize 806 is Inactive's lEndPos 804 plus 2. siPrimaryIdx 0 points at the only
            // entry in INVOTYPE_idx.
            INVOTYPE_tab = new stHdrOO4Otbl
            {
                szTableName = "INVOTYPE",
                siNumCol = 6,
                lRecSize = 806,
                lBufSize = 818,
                pColumn = INVOTYPE_col,
                siNumIdx=1,
                siPrimaryIdx=0,
                pIndex= INVOTYPE_idx
            };
        }


    }
}
