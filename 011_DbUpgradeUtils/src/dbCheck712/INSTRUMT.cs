/*
 * Builds the INSTRUMT table definition in its constructor: five columns, a primary index on
 * Instrument alone, and a table record pointing at both lists, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    public class INSTRUMT {

        public List<stHdrOO4Ocol> INSTRUMT_col { get; set; }
        public List<stHdrOO4Oindex> INSTRUMT_idx { get; set; }
        public stHdrOO4Otbl INSTRUMT_tab { get; set; }

        
    // -----------------------------------------------------
    // Function: GetTableDefn
    //
    // Description: GetTableDefn returns a filled in stHdrOO4Otbl.  It is used to initially load table definitions.
    //
    // Parameters: 
    //
    // Returns: INSTRUMT_tab 
    // -----------------------------------------------------

        public stHdrOO4Otbl GetTableDefn() {
            // Returns the table record built by the constructor, unless INSTRUMT_tab has since
            // been replaced through its public setter.
            return INSTRUMT_tab;
        }
    // -----------------------------------------------------
    // Function: INSTRUMT
    //
    // Description: constructor initializes defaults
    //
    // Parameters: 
    //
    // Returns: nothing 
    // -----------------------------------------------------

        public INSTRUMT() {

            // Description is siType 1 with lPrec 60, so its lMaxLen is 61 and it spans 9 to 70,
            // and LifeCycle then begins at 72; Amount keeps an 8-wide slot even with lPrec 0.
            INSTRUMT_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol{siColId=1, szName="Instrument", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7}
                ,
                new stHdrOO4Ocol{siColId=2, szName="Description", siType=1, lPrec=60, lBegPos=9, lEndPos=70, lMaxLen=61}
                ,
                new stHdrOO4Ocol{siColId=3, szName="LifeCycle", siType=2, lPrec=10, lBegPos=72, lEndPos=80, lMaxLen=8}
                ,
                new stHdrOO4Ocol{siColId=4, szName="Amount", siType=2, lPrec=0, lBegPos=82, lEndPos=90, lMaxLen=8}
                ,
                new stHdrOO4Ocol{siColId=5, szName="Inactive", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8}
            };
            // lKeyLen 9 is Instrument's lMaxLen of 7 plus 2.
            INSTRUMT_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex{szTableName="INSTRUMT", siIdxId=1, szName="INSTRUMT_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[]{1} 
                }
            };
            // lRecSize 102 is Inactive's lEndPos of 100 plus 2, and siNumCol 5 and siNumIdx 1
            // equal the list counts.
            INSTRUMT_tab = new stHdrOO4Otbl {szTableName="INSTRUMT", siNumCol=5, lRecSize=102, lBufSize=122, pColumn=INSTRUMT_col, siNumIdx=1, siPrimaryIdx=0, pIndex= INSTRUMT_idx};
        }
    }
}
