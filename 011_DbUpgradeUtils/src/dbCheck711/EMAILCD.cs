/*
 * Builds a fixed schema description of the EMAILCD table in its constructor: eight column
 * descriptors, one primary index, and a table descriptor that points at both lists. GetTableDefn
 * returns that table descriptor.
 */
using System;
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

    public class EMAILCD
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> EMAILCD_col { get; set; }
        public List<stHdrOO4Oindex> EMAILCD_idx { get; set; }
        public stHdrOO4Otbl EMAILCD_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMAILCD_tab;
        }//end of GetTableDefn
        public EMAILCD()
        {
            EMAILCD_col = new List<stHdrOO4Ocol>();
            // EMailCd has lPrec 6, so its slot is 7 long (0 to 7), and Description starts two
            // further on, at 9.
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "EMailCd", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 }); //1 char
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60, lMaxLen = 51 }); //1 char
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8 }); //4 byte integer
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }); //4 byte integer
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Subject", siType = 1, lPrec = 100, lBegPos = 82, lEndPos = 183, lMaxLen = 101 }); //1 char
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "FileName", siType = 1, lPrec = 255, lBegPos = 185, lEndPos = 441, lMaxLen = 256 }); //1 char
            // BODY does not follow the lPrec-plus-one rule: lPrec is 1, yet its slot is 484 long,
            // running from 443 to 927.
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "BODY", siType = 113, lPrec = 1, lBegPos = 443, lEndPos = 927, lMaxLen = 484 });
            EMAILCD_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "AddNoteCode", siType = 96, lPrec = 6, lBegPos = 929, lEndPos = 936, lMaxLen = 7 }); //1 char

            EMAILCD_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the EMailCd slot of 7 plus two, and siColIdxId 1 points at that column.
            EMAILCD_idx.Add(new stHdrOO4Oindex { szTableName = "EMAILCD", siIdxId = 1, szName = "EMAILCD_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 938 is AddNoteCode's lEndPos 936 plus two, and siNumCol 8 must match the
            // eight entries added above.
            EMAILCD_tab = new stHdrOO4Otbl { szTableName = "EMAILCD", siNumCol = 8, lRecSize = 938, lBufSize = 962, pColumn = EMAILCD_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = EMAILCD_idx };
        }//end of EMAILCD
    }//end class
}
