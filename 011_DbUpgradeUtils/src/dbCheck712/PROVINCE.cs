/*
 * Describes the PROVINCE table as three siType 96 columns (Province, Description and Country) with
 * a unique primary index on Province. The definition is built once in the constructor and returned
 * by GetTableDefn.
 */
namespace DbUpgradeUtils.dbCheck712 {
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    
    public class PROVINCE {
        public List<stHdrOO4Ocol> PROVINCE_col { get; set; }
        public List<stHdrOO4Oindex> PROVINCE_idx { get; set; }
        public stHdrOO4Otbl PROVINCE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return PROVINCE_tab; }

        public PROVINCE() {
            PROVINCE_col = new List<stHdrOO4Ocol>() {
                new stHdrOO4Ocol() {siColId= 1, szName= "Province", siType= 96, lPrec= 6, lBegPos= 0, lEndPos= 7, lMaxLen= 7 },
                new stHdrOO4Ocol() {siColId= 2, szName= "Description", siType= 96, lPrec= 30, lBegPos= 9, lEndPos= 40, lMaxLen= 31 },
                new stHdrOO4Ocol() {siColId= 3, szName= "Country", siType= 96, lPrec= 30, lBegPos= 42, lEndPos= 73, lMaxLen= 31 }};
            // lKeyLen 9 covers Province's 7 bytes (lPrec 6 plus 1) and the 2-byte gap before
            // Description at offset 9.
            PROVINCE_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex() { szTableName= "PROVINCE", siIdxId= 1, szName= "PROVINCE_PRIMARY", siPrimary= 1, siUnique= 1, siFldsInKey= 1, lKeyLen=9, siColIdxId= new short[]{1}} };
            // lRecSize 75 is Country's lEndPos, 73, plus 2.
            PROVINCE_tab = new stHdrOO4Otbl() { szTableName= "PROVINCE", siNumCol= 3, lRecSize= 75, lBufSize= 82, pColumn= PROVINCE_col, siNumIdx= 1, siPrimaryIdx= 0, pIndex= PROVINCE_idx
		}; }
    }
}
