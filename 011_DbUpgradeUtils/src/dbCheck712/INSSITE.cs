/*
 * Builds the INSSITE table definition in its constructor: four columns, a primary index over the
 * first three, and a table record linking both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    public class INSSITE {

        /// <summary>
        /// INSSITE_col holds the columns in siColId order, and their lBegPos values follow the same
        /// order.
        /// </summary>
        public List<stHdrOO4Ocol> INSSITE_col { get; set; }
        public List<stHdrOO4Oindex> INSSITE_idx { get; set; }
        public stHdrOO4Otbl INSSITE_tab { get; set; }

        
    // -----------------------------------------------------
    // Function: GetTableDefn
    //
    // Description: GetTableDefn returns a filled in stHdrOO4Otbl.  It is used to initially load table definitions.
    //
    // Parameters: 
    //
    // Returns: INSSITE_tab 
    // -----------------------------------------------------

        public stHdrOO4Otbl GetTableDefn() {
            return INSSITE_tab;
        }
    // -----------------------------------------------------
    // Function: INSSITE
    //
    // Description: constructor initializes defaults
    //
    // Parameters: 
    //
    // Returns: nothing 
    // -----------------------------------------------------

        public INSSITE() {

            // MapFrom and MapTo use siType 96 with lPrec 3, giving an lMaxLen of 4, so MapFrom
            // spans 19 to 23 and MapTo starts two later at 25.
            INSSITE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol{siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7}
                ,
                new stHdrOO4Ocol{siColId=2, szName="Type", siType=2, lPrec=5, lBegPos=9, lEndPos=17, lMaxLen=8}
                ,
                new stHdrOO4Ocol{siColId=3, szName="MapFrom", siType=96, lPrec=3, lBegPos=19, lEndPos=23, lMaxLen=4}
                ,
                new stHdrOO4Ocol{siColId=4, szName="MapTo", siType=96, lPrec=3, lBegPos=25, lEndPos=29, lMaxLen=4}
            };
            // The key columns are Company, Type and MapFrom, listed by siColId; lKeyLen 25 is (7 +
            // 2) + (8 + 2) + (4 + 2), and siFldsInKey 3 equals the array length.
            INSSITE_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex{szTableName="INSSITE", siIdxId=1, szName="INSSITE_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=3, lKeyLen=25, siColIdxId= new short[]{1,2,3} 
                }
            };
            // lRecSize 31 is MapTo's lEndPos of 29 plus 2.
            INSSITE_tab = new stHdrOO4Otbl {szTableName="INSSITE", siNumCol=4, lRecSize=31, lBufSize=42, pColumn=INSSITE_col, siNumIdx=1, siPrimaryIdx=0, pIndex= INSSITE_idx};
        }
    }
}
