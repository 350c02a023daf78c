/*
 * Builds a fixed schema description of the EMPHIS table: fifteen column descriptors, two index
 * descriptors and a table descriptor that ties them together. GetTableDefn returns that table
 * descriptor. The index list puts the non-unique Employer index ahead of the primary index, so the
 * table descriptor points at the primary by list position rather than assuming position 0.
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

    public class EMPHIS
    {
        //from original header oo4o by HeaderReader
        public List<stHdrOO4Ocol> EMPHIS_col { get; set; }
        public List<stHdrOO4Oindex> EMPHIS_idx { get; set; }
        public stHdrOO4Otbl EMPHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return EMPHIS_tab;
        }//end of GetTableDefn
        public EMPHIS()
        {
            EMPHIS_col = new List<stHdrOO4Ocol>();
            // Id takes an eight-long integer slot from 0 to 8, and Employer starts at 10.
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 }); //4 byte integer
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 2, szName = "Employer", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 }); //4 byte integer
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 3, szName = "Name", siType = 96, lPrec = 50, lBegPos = 20, lEndPos = 71, lMaxLen = 51 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 4, szName = "Address1", siType = 96, lPrec = 30, lBegPos = 73, lEndPos = 104, lMaxLen = 31 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 5, szName = "Address2", siType = 96, lPrec = 30, lBegPos = 106, lEndPos = 137, lMaxLen = 31 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 6, szName = "City", siType = 96, lPrec = 24, lBegPos = 139, lEndPos = 164, lMaxLen = 25 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 7, szName = "Province", siType = 96, lPrec = 6, lBegPos = 166, lEndPos = 173, lMaxLen = 7 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 8, szName = "Postal", siType = 96, lPrec = 15, lBegPos = 175, lEndPos = 191, lMaxLen = 16 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 9, szName = "Area", siType = 96, lPrec = 4, lBegPos = 193, lEndPos = 198, lMaxLen = 5 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 10, szName = "Telephone", siType = 96, lPrec = 8, lBegPos = 200, lEndPos = 209, lMaxLen = 9 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 11, szName = "Ext", siType = 1, lPrec = 6, lBegPos = 211, lEndPos = 218, lMaxLen = 7 }); //1 char
            // Note has the largest slot, 4001 long from 220 to 4221, so AddressOther starts at
            // 4223. Changing its length shifts the offsets of every later column.
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 12, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 220, lEndPos = 4221, lMaxLen = 4001 }); //4000 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 13, szName = "AddressOther", siType = 96, lPrec = 15, lBegPos = 4223, lEndPos = 4239, lMaxLen = 16 }); //1 char
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 14, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4241, lEndPos = 4249, lMaxLen = 8 }); //4 byte integer
            EMPHIS_col.Add(new stHdrOO4Ocol { siColId = 15, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4251, lEndPos = 4259, lMaxLen = 8 }); //4 byte integer

            EMPHIS_idx = new List<stHdrOO4Oindex>();
            // This index covers siColId 2, the Employer column. siUnique 0 lets rows share it, and
            // lKeyLen 10 is its eight-long slot plus two.
            EMPHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 1, szName = "EMPHIS_EMPLOYER", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            // The primary key is Id (siColId 1), with lKeyLen 10, that is 8 + 2.
            EMPHIS_idx.Add(new stHdrOO4Oindex { szTableName = "EMPHIS", siIdxId = 2, szName = "EMPHIS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // siPrimaryIdx 1 is the zero-based position of EMPHIS_PRIMARY in EMPHIS_idx, so
            // reordering that list means updating this value. lRecSize 4261 is Audit's end of 4259
            // plus two.
            EMPHIS_tab = new stHdrOO4Otbl { szTableName = "EMPHIS", siNumCol = 15, lRecSize = 4261, lBufSize = 4298, pColumn = EMPHIS_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EMPHIS_idx };
        }//end of EMPHIS
    }//end class
}
