/*
 * Sets up a fixed description of the BILLREF table: four columns, one unique primary index on
 * Referral and Company, and a header tying them together, which GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705{
    public class BILLREF {

       public List<dbCheckShared.stHdrOO4Ocol> BILLREF_col { get; set; }
       public List<dbCheckShared.stHdrOO4Oindex> BILLREF_idx { get; set; }
       public dbCheckShared.stHdrOO4Otbl BILLREF_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return BILLREF_tab; }
        public BILLREF() {      

        BILLREF_col = new List<dbCheckShared.stHdrOO4Ocol>
        {
        new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17,lMaxLen = 7},
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 19, lEndPos = 30,lMaxLen = 11},
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 32, lEndPos = 35, lMaxLen = 3}
        };

        BILLREF_idx = new List<dbCheckShared.stHdrOO4Oindex>();
        // The key length of 19 is Referral (8+2) plus Company (7+2), following the same
        // two-bytes-per-key-column rule as the other tables.
        BILLREF_idx.Add ( new dbCheckShared.stHdrOO4Oindex { szTableName = "BILLREF", siIdxId = 1, szName = "BILLREF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1,2} } );

        // lRecSize 37 is the last lEndPos, 35, plus two; the counts 4 and 1 must stay in step with
        // the two lists above.
        BILLREF_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "BILLREF", siNumCol = 4, lRecSize = 37, lBufSize = 46, pColumn = BILLREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLREF_idx};
}
}
}
