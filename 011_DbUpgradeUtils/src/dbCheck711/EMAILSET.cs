/*
 * Builds a fixed description of the EMAILSET table: twelve mostly text columns packed one after
 * another, one unique primary index on FromAddress, and a table descriptor that references both
 * lists. GetTableDefn returns that table descriptor. The lists are built first because the table
 * descriptor takes whatever the list properties hold when it is created.
 */
using System.Collections.Generic;
using System.Linq;
using DbUpgradeUtils.dbCheckShared; //for siRecTyp, siType

namespace DbUpgradeUtils.dbCheck711
{
    /*
     * Created from OriginalHeader 28feb18 by vb2cs 0.3
     * Add all the fields skip the first index.siRecTyp. toRegion/s 180808 maxFlds a 100 to 200 ver714
     * 130301mssqlserverAll
     */

    public class EMAILSET
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> EMAILSET_col { get; set; }
        public List<stHdrOO4Oindex> EMAILSET_idx { get; set; }
        public stHdrOO4Otbl EMAILSET_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILSET_tab;
        }//end of GetTableDefn
        public EMAILSET()
        {
            EMAILSET_col = new List<stHdrOO4Ocol>();
            // lPrec 255 gives a 256-long slot running from 0 to 256, so FromName starts at 258.
            // Each later text column repeats that 256 step plus a gap of two.
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "FromAddress", siType = 1, lPrec = 255, lBegPos = 0, lEndPos = 256, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "FromName", siType = 1, lPrec = 255, lBegPos = 258, lEndPos = 514, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "SmtpServerURL", siType = 1, lPrec = 255, lBegPos = 516, lEndPos = 772, lMaxLen = 256 }); //1 char
            // SmtpPort has lPrec 10 but still gets an eight-long slot, 774 + 8 = 782, the same as
            // UseSSL with lPrec 5.
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "SmtpPort", siType = 2, lPrec = 10, lBegPos = 774, lEndPos = 782, lMaxLen = 8 }); //4 byte integer
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "UseSSL", siType = 2, lPrec = 5, lBegPos = 784, lEndPos = 792, lMaxLen = 8 }); //4 byte integer
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "SmtpUser", siType = 1, lPrec = 255, lBegPos = 794, lEndPos = 1050, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "SmtpPass", siType = 1, lPrec = 100, lBegPos = 1052, lEndPos = 1153, lMaxLen = 101 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "ClientID", siType = 1, lPrec = 255, lBegPos = 1155, lEndPos = 1411, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "ClientSecret", siType = 1, lPrec = 255, lBegPos = 1413, lEndPos = 1669, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "TenantID", siType = 1, lPrec = 255, lBegPos = 1671, lEndPos = 1927, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "Scope", siType = 1, lPrec = 255, lBegPos = 1929, lEndPos = 2185, lMaxLen = 256 }); //1 char
            EMAILSET_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "WebServiceURL", siType = 1, lPrec = 255, lBegPos = 2187, lEndPos = 2443, lMaxLen = 256 }); //1 char

            EMAILSET_idx = new List<stHdrOO4Oindex>();
            // The key is FromAddress alone (siColIdxId 1), and siUnique 1 marks the index as
            // unique. lKeyLen 258 is its 256 slot plus two.
            EMAILSET_idx.Add(new stHdrOO4Oindex { szTableName = "EMAILSET", siIdxId = 1, szName = "EMAILSET_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 258, siColIdxId = new short[] { 1 } });

            // lRecSize 2445 is WebServiceURL's end of 2443 plus two. siNumCol 12 and siNumIdx 1
            // must be kept in step with the lists by hand.
            EMAILSET_tab = new stHdrOO4Otbl { szTableName = "EMAILSET", siNumCol = 12, lRecSize = 2445, lBufSize = 2474, pColumn = EMAILSET_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EMAILSET_idx };
        }//end of EMAILSET
    }//end class
}
