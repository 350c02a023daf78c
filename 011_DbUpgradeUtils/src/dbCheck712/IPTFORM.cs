/*
 * Builds the IPTFORM table definition: eight fixed-offset columns, three single-column secondary
 * indexes and a primary index, all bundled into a table record. The constructor fills the column
 * list first, then the index list, then the record, because the record reads both lists.
 * GetTableDefn only returns that record.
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
    public class IPTFORM
    {
        public List<stHdrOO4Ocol> IPTFORM_col { get; set; }
        public List<stHdrOO4Oindex> IPTFORM_idx { get; set; }
        public stHdrOO4Otbl IPTFORM_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IPTFORM_tab;

        }
        //Columns
        public IPTFORM()
        {
            // Columns are laid out in order with a two-position gap between them, so iPtForm
            // occupies 0 to 8 and Patient starts at 10. Every siType 2 column here has lMaxLen 8,
            // whatever its lPrec.
            IPTFORM_col = new List<stHdrOO4Ocol>()
            {
                 new stHdrOO4Ocol {siColId= 1, szName="iPtForm", siType= 2, lPrec= 10, lBegPos= 0, lEndPos= 8, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 2, szName="Patient", siType= 2, lPrec= 10, lBegPos= 10, lEndPos= 18, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 3, szName="FormCode", siType= 96, lPrec= 6, lBegPos= 20, lEndPos= 27, lMaxLen= 7}
                ,new stHdrOO4Ocol {siColId= 4, szName="PForm", siType= 2, lPrec= 10, lBegPos= 29, lEndPos= 37, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 5, szName="iUser", siType= 2, lPrec= 10, lBegPos= 39, lEndPos= 47, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 6, szName="Access", siType= 2, lPrec= 5, lBegPos= 49, lEndPos= 57, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 7, szName="Order", siType= 2, lPrec= 10, lBegPos= 59, lEndPos= 67, lMaxLen= 8}
                ,new stHdrOO4Ocol {siColId= 8, szName="RequiresAttention", siType= 2, lPrec= 5, lBegPos= 69, lEndPos= 77, lMaxLen= 8}
            };
            List<stHdrOO4Oindex> temp_idx = new List<stHdrOO4Oindex>();
            // FormCode is 7 wide, so this key is 9 long, while the three keys on 8-wide columns
            // are 10.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPTFORM", siIdxId = 1, szName = "IPTFORM_FORMCODE", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                           lKeyLen = 9, siColIdxId = new Int16[] {    3    } });
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPTFORM", siIdxId = 2, szName = "IPTFORM_IUSER", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    5    } });
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPTFORM", siIdxId = 3, szName = "IPTFORM_PATIENT", siPrimary = 0, siUnique = 0, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    2    } });
            // The primary index is added fourth, which is why the table record below sets
            // siPrimaryIdx to 3 rather than to its siIdxId of 4.
            temp_idx.Add(new stHdrOO4Oindex { szTableName = "IPTFORM", siIdxId = 4, szName = "IPTFORM_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1,
                                           lKeyLen = 10, siColIdxId = new Int16[] {    1    } });
            IPTFORM_idx = temp_idx;


            // lRecSize 79 is RequiresAttention's lEndPos 77 plus 2. siNumIdx 4 counts the Add
            // calls above and must change along with them.
            IPTFORM_tab = new stHdrOO4Otbl
            {
                szTableName = "IPTFORM",
                siNumCol = 8,
                lRecSize = 79,
                lBufSize = 114,
                pColumn = IPTFORM_col,
                siNumIdx=4,
                siPrimaryIdx=3,
                pIndex= IPTFORM_idx
            };
        }


    }
}
