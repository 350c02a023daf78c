/*
 * Builds a fixed, in-memory description of the PHYSICIA table: twenty column entries, one primary
 * index and a table header that points at both lists. The constructor fills these in one pass:
 * columns first, then indexes, then the header. That order matters because the header initializer
 * reads the two list properties and would otherwise capture nulls. Callers construct the class and
 * call GetTableDefn; nothing here reads a database.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PHYSICIA
    {
        public List<dbCheckShared.stHdrOO4Ocol> PHYSICIA_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PHYSICIA_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PHYSICIA_tab { get; set; }          // Table definitions

        /// <summary>
        /// Returns the header built by the constructor. PHYSICIA_tab has a public setter, so this
        /// returns whatever was last assigned to it.
        /// </summary>
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHYSICIA_tab;
        }
        public PHYSICIA()
        {
            // Columns sit back to back: lEndPos is lBegPos plus lMaxLen, and the next column
            // starts two bytes later. For example, Last runs from 10 to 10 + 31 = 41, so First
            // begins at 43. Type-96 and type-1 columns have lMaxLen one above lPrec (Comment: 4000
            // gives 4001). Type-2 columns take 8 bytes whatever their lPrec.
            PHYSICIA_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="Physician", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Last", siType=96, lPrec=30, lBegPos=10, lEndPos=41, lMaxLen=31}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="First", siType=96, lPrec=30, lBegPos=43, lEndPos=74, lMaxLen=31}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=4, szName="Address1", siType=96, lPrec=30, lBegPos=76, lEndPos=107, lMaxLen=31}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=5, szName="Address2", siType=96, lPrec=30, lBegPos=109, lEndPos=140, lMaxLen=31}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=6, szName="City", siType=96, lPrec=24, lBegPos=142, lEndPos=167, lMaxLen=25}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=7, szName="Province", siType=96, lPrec=6, lBegPos=169, lEndPos=176, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=8, szName="Postal", siType=96, lPrec=15, lBegPos=178, lEndPos=194, lMaxLen=16}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=9, szName="Area", siType=96, lPrec=4, lBegPos=196, lEndPos=201, lMaxLen=5}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=10, szName="Phone", siType=96, lPrec=8, lBegPos=203, lEndPos=212, lMaxLen=9}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=11, szName="Comment", siType=1, lPrec=4000, lBegPos=214, lEndPos=4215, lMaxLen=4001}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=12, szName="Middle", siType=96, lPrec=15, lBegPos=4217, lEndPos=4233, lMaxLen=16}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=13, szName="AddressOther", siType=96, lPrec=15, lBegPos=4235, lEndPos=4251, lMaxLen=16}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=14, szName="FaxArea", siType=96, lPrec=4, lBegPos=4253, lEndPos=4258, lMaxLen=5}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=15, szName="FaxPhone", siType=96, lPrec=8, lBegPos=4260, lEndPos=4269, lMaxLen=9}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=16, szName="Deleted", siType=2, lPrec=5, lBegPos=4271, lEndPos=4279, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=17, szName="Audit", siType=2, lPrec=10, lBegPos=4281, lEndPos=4289, lMaxLen=8}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=18, szName="Extension", siType=1, lPrec=6, lBegPos=4291, lEndPos=4298, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=19, szName="PhysType", siType=96, lPrec=6, lBegPos=4300, lEndPos=4307, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=20, szName="Email", siType=1, lPrec=100, lBegPos=4309, lEndPos=4410, lMaxLen=101}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PHYSICIA_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key length follows the same stride as the record layout: Physician is 8 bytes
            // plus the 2-byte gap, giving lKeyLen 10. siColIdxId holds siColId values, so 1 means
            // Physician.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PHYSICIA", siIdxId=1, szName="PHYSICIA_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=10, siFldsInKey=1, siColIdxId=new short[]{1}}; PHYSICIA_idx.Add(defn);
            // lRecSize is the last lEndPos plus 2 (Email ends at 4410, giving 4412). siNumCol and
            // siNumIdx are literals rather than list counts, so adding a column or index means
            // updating 20 and 1 by hand.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PHYSICIA", lRecSize=4412, siNumCol=20,
                lBufSize=4458, siNumIdx=1, siPrimaryIdx=0, pColumn=PHYSICIA_col, pIndex=PHYSICIA_idx};
            PHYSICIA_tab = table;
        }
    }
}
