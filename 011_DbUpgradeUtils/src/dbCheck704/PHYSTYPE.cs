/*
 * Describes the three-column PHYSTYPE table in memory: a column list, then one primary index, then
 * a header that references both and is returned by GetTableDefn.
 */
using System;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PHYSTYPE
    {
        public List<dbCheckShared.stHdrOO4Ocol> PHYSTYPE_col { get; set; }    // All columns
        public List<dbCheckShared.stHdrOO4Oindex> PHYSTYPE_idx { get; set; }  // Index definition
        public dbCheckShared.stHdrOO4Otbl PHYSTYPE_tab { get; set; }          // Table definitions

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return PHYSTYPE_tab;
        }
        public PHYSTYPE()
        {
            // Each column starts two bytes after the previous one ends: PhysType ends at 7 and
            // Description starts at 9. Inactive is type 2, so it spans 8 bytes (42 to 50) even
            // though lPrec is 5.
            PHYSTYPE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol{siColId=1, szName="PhysType", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=2, szName="Description", siType=96, lPrec=30, lBegPos=9, lEndPos=40, lMaxLen=31}, 
                new dbCheckShared.stHdrOO4Ocol{siColId=3, szName="Inactive", siType=2, lPrec=5, lBegPos=42, lEndPos=50, lMaxLen=8}, 
            };

            // Primary key + index.                                                  P  U  F
            dbCheckShared.stHdrOO4Oindex defn;
            PHYSTYPE_idx = new List<dbCheckShared.stHdrOO4Oindex>();
            // The key column PhysType has lMaxLen 7; adding the 2-byte gap gives lKeyLen 9.
            defn = new dbCheckShared.stHdrOO4Oindex{szTableName="PHYSTYPE", siIdxId=1, szName="PHYSTYPE_PRIMARY", siPrimary=1, siUnique=1, lKeyLen=9, siFldsInKey=1, siColIdxId=new short[]{1}}; PHYSTYPE_idx.Add(defn);
            // lRecSize 52 is Inactive's lEndPos 50 plus 2. lBufSize is a separate literal and is
            // not derived from the columns here.
            dbCheckShared.stHdrOO4Otbl table = new dbCheckShared.stHdrOO4Otbl{szTableName="PHYSTYPE", lRecSize=52, siNumCol=3,
                lBufSize=58, siNumIdx=1, siPrimaryIdx=0, pColumn=PHYSTYPE_col, pIndex=PHYSTYPE_idx};
            PHYSTYPE_tab = table;
        }
    }
}
