/*
 * Builds the INSGROUP table definition in its constructor: two character columns, ParentCompany
 * and Company, a primary index over both, and a table record that ties them together and is
 * returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    public class INSGROUP {

        public List<stHdrOO4Ocol> INSGROUP_col { get; set; }
        public List<stHdrOO4Oindex> INSGROUP_idx { get; set; }
        public stHdrOO4Otbl INSGROUP_tab { get; set; }

        
    // -----------------------------------------------------
    // Function: GetTableDefn
    //
    // Description: GetTableDefn returns a filled in stHdrOO4Otbl.  It is used to initially load table definitions.
    //
    // Parameters: 
    //
    // Returns: INSGROUP_tab 
    // -----------------------------------------------------

        public stHdrOO4Otbl GetTableDefn() {
            return INSGROUP_tab;
        }
    // -----------------------------------------------------
    // Function: INSGROUP
    //
    // Description: constructor initializes defaults
    //
    // Parameters: 
    //
    // Returns: nothing 
    // -----------------------------------------------------

        public INSGROUP() {

            // Company starts at 9, two past ParentCompany's end at 7, and ends at 16, which is
            // lBegPos plus its lMaxLen of 7.
            INSGROUP_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol{siColId=1, szName="ParentCompany", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7}
                ,
                new stHdrOO4Ocol{siColId=2, szName="Company", siType=96, lPrec=6, lBegPos=9, lEndPos=16, lMaxLen=7}
            };
            // The key spans both columns in order, and lKeyLen 18 is 7 plus 2 for each of the two
            // columns.
            INSGROUP_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex{szTableName="INSGROUP", siIdxId=1, szName="INSGROUP_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=2, lKeyLen=18, siColIdxId= new short[]{1,2} 
                }
            };
            // lRecSize 18 is the last lEndPos of 16 plus 2, and siPrimaryIdx 0 picks the first
            // entry of INSGROUP_idx.
            INSGROUP_tab = new stHdrOO4Otbl {szTableName="INSGROUP", siNumCol=2, lRecSize=18, lBufSize=22, pColumn=INSGROUP_col, siNumIdx=1, siPrimaryIdx=0, pIndex= INSGROUP_idx};
        }
    }
}
