/*
 * Builds a fixed schema description of the EMPLOYER table: fourteen column descriptors, two index
 * descriptors and a table descriptor that refers to both lists. GetTableDefn returns that table
 * descriptor. The columns match EMPHIS without its leading Id, so every offset from Name onward
 * sits ten lower than in EMPHIS. Here too the primary index is listed second, after a name index.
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

    public class EMPLOYER
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> EMPLOYER_col { get; set; }
        public List<stHdrOO4Oindex> EMPLOYER_idx { get; set; }
        public stHdrOO4Otbl EMPLOYER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPLOYER_tab;
        }//end of GetTableDefn
        public EMPLOYER()
        {
            EMPLOYER_col = new List<stHdrOO4Ocol>();
            // Employer is the first column, an eight-long integer slot from 0 to 8, so Name starts
            // at 10 rather than at EMPHIS's 20.
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }); //4 byte integer
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Name", siType = 96, lPrec = 50, lBegPos = 10, lEndPos = 61, lMaxLen = 51 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 63, lEndPos = 94, lMaxLen = 31 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 96, lEndPos = 127, lMaxLen = 31 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "City", siType = 96, lPrec = 24, lBegPos = 129, lEndPos = 154, lMaxLen = 25 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "Province", siType = 96, lPrec = 6, lBegPos = 156, lEndPos = 163, lMaxLen = 7 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 165, lEndPos = 181, lMaxLen = 16 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "Area", siType = 96, lPrec = 4, lBegPos = 183, lEndPos = 188, lMaxLen = 5 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 190, lEndPos = 199, lMaxLen = 9 }); //1 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 201, lEndPos = 208, lMaxLen = 7 }); //1 char
            // Note's 4001-long slot runs from 210 to 4211, which pushes AddressOther to 4213.
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 210, lEndPos = 4211, lMaxLen = 4001 }); //4000 char
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4213, lEndPos = 4229, lMaxLen = 16 }); //1 char
            // Deleted and Audit keep eight-long integer slots even though their lPrec values
            // differ (5 and 10).
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4231, lEndPos = 4239, lMaxLen = 8 }); //4 byte integer
            EMPLOYER_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 }); //4 byte integer

            EMPLOYER_idx = new List<stHdrOO4Oindex>();
            // The name index is on siColId 2 (Name) and is not unique. lKeyLen 53 is Name's
            // 51-long slot plus two.
            EMPLOYER_idx.Add(new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 1, szName = "EMPLOYER_NAMEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 53, siColIdxId = new short[] { 2 } });
            // The primary key is Employer (siColId 1), with lKeyLen 10, that is 8 + 2.
            EMPLOYER_idx.Add(new stHdrOO4Oindex { szTableName = "EMPLOYER", siIdxId = 2, szName = "EMPLOYER_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 1 selects EMPLOYER_PRIMARY by its zero-based list position. lRecSize
            // 4251 is Audit's end of 4249 plus two, and siNumCol 14 must match the column list.
            EMPLOYER_tab = new stHdrOO4Otbl { szTableName = "EMPLOYER", siNumCol = 14, lRecSize = 4251, lBufSize = 4282, pColumn = EMPLOYER_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EMPLOYER_idx };
        }//end of EMPLOYER
    }//end class
}
