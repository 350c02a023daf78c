/*
 * Describes the PROSTS table: a six-character Code key followed by a 30-character Description and
 * four siType 2 columns. A unique primary index on Code is added, and everything is assembled into
 * the entry that GetTableDefn returns.
 */
namespace DbUpgradeUtils.dbCheck712 {
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class PROSTS {
        public List<stHdrOO4Ocol> PROSTS_col { get; set; }
        public List<stHdrOO4Oindex> PROSTS_idx { get; set; }
        public stHdrOO4Otbl PROSTS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROSTS_tab; }

        public PROSTS() {
            PROSTS_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId= 1, szName= "Code", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 2, szName= "Description", siType= 1, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen= 31 },
                new stHdrOO4Ocol() {siColId= 3, szName= "Show", siType= 2, lPrec= 5, lBegPos= 42, lEndPos= 50, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 4, szName= "Resolved", siType= 2, lPrec= 5, lBegPos= 52, lEndPos= 60, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 5, szName= "Inactive", siType= 2, lPrec= 5, lBegPos= 62, lEndPos= 70, lMaxLen= 8 },
                new stHdrOO4Ocol() {siColId= 6, szName= "Default", siType= 2, lPrec= 5, lBegPos= 72, lEndPos= 80, lMaxLen= 8 }};
            // lKeyLen 9 is Code's lMaxLen 7 plus the 2-byte gap, the same width the layout gives
            // before Description starts at offset 9.
            PROSTS_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName= "PROSTS", siIdxId= 1, szName= "PROSTS_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=9, siColIdxId= new short[]{1}} };
            // lRecSize 82 is Default's lEndPos, 80, plus 2. siNumCol 6 must track the column list.
            PROSTS_tab = new stHdrOO4Otbl() { szTableName= "PROSTS", siNumCol= 6, lRecSize= 82, lBufSize= 106, pColumn= PROSTS_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= PROSTS_idx
		}; }
    }
}
