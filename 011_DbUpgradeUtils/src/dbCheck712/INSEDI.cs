/*
 * Builds, in its constructor, a fixed definition of the INSEDI table: four column records, one
 * primary index record, and a table record that points at both lists, which GetTableDefn then
 * returns. The offsets follow one layout: each column starts two positions after the previous one
 * ends, and lEndPos is lBegPos plus lMaxLen, so TxFlags runs from 9 to 26.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712 {
    public class INSEDI {

        public List<stHdrOO4Ocol> INSEDI_col { get; set; }
        public List<stHdrOO4Oindex> INSEDI_idx { get; set; }
        public stHdrOO4Otbl INSEDI_tab { get; set; }

        
    // -----------------------------------------------------
    // Function: GetTableDefn
    //
    // Description: GetTableDefn returns a filled in stHdrOO4Otbl.  It is used to initially load table definitions.
    //
    // Parameters: 
    //
    // Returns: INSEDI_tab 
    // -----------------------------------------------------

        public stHdrOO4Otbl GetTableDefn() {
            return INSEDI_tab;
        }
    // -----------------------------------------------------
    // Function: INSEDI
    //
    // Description: constructor initializes defaults
    //
    // Parameters: 
    //
    // Returns: nothing 
    // -----------------------------------------------------

        public INSEDI() {

            // siType 96 columns get an lMaxLen one past their lPrec, so 6 gives 7, while siType 2
            // columns get 8 whatever their lPrec.
            INSEDI_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol{siColId=1, szName="Company", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7}
                ,
                new stHdrOO4Ocol{siColId=2, szName="TxFlags", siType=1, lPrec=16, lBegPos=9, lEndPos=26, lMaxLen=17}
                ,
                new stHdrOO4Ocol{siColId=3, szName="TxCounter", siType=2, lPrec=10, lBegPos=28, lEndPos=36, lMaxLen=8}
                ,
                new stHdrOO4Ocol{siColId=4, szName="Encryption", siType=2, lPrec=5, lBegPos=38, lEndPos=46, lMaxLen=8}
            };
            // lKeyLen 9 is Company's lMaxLen of 7 plus 2 for the single key column named in
            // siColIdxId.
            INSEDI_idx = new List<stHdrOO4Oindex>() {
                new stHdrOO4Oindex{szTableName="INSEDI", siIdxId=1, szName="INSEDI_PRIMARY", siPrimary=1, siUnique=1, siFldsInKey=1, lKeyLen=9, siColIdxId= new short[]{1} 
                }
            };
            // lRecSize 48 is the last lEndPos of 46 plus 2, siNumCol and siNumIdx equal the list
            // counts, and siPrimaryIdx 0 is the list position of the index whose siIdxId is 1.
            INSEDI_tab = new stHdrOO4Otbl {szTableName="INSEDI", siNumCol=4, lRecSize=48, lBufSize=58, pColumn=INSEDI_col, siNumIdx=1, siPrimaryIdx=0, pIndex= INSEDI_idx};
        }
    }
}
