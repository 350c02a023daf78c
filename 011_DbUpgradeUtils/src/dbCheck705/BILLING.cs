/*
 * Builds, in its constructor, a fixed description of the BILLING table: fifteen column entries
 * with byte positions, one primary index over the first two columns, and a table header that
 * refers to both lists. Every value is a literal, so the constructor reads nothing from outside. A
 * caller gets the finished header through GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705{
    public class BILLING {

       public List<dbCheckShared.stHdrOO4Ocol> BILLING_col { get; set; }
       public List<dbCheckShared.stHdrOO4Oindex> BILLING_idx { get; set; }
       public dbCheckShared.stHdrOO4Otbl BILLING_tab { get; set; }
        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        { return BILLING_tab; }
        public BILLING() {      

        // Each column's lMaxLen equals lEndPos minus lBegPos, and the next column begins two bytes
        // after the previous one ends. For example, Company spans 0 to 7 (length 7), so Producer
        // begins at 9.
        BILLING_col = new List<dbCheckShared.stHdrOO4Ocol>
        {
        new dbCheckShared.stHdrOO4Ocol {siColId = 1, szName = "Company", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7,lMaxLen = 7},
        new dbCheckShared.stHdrOO4Ocol {siColId = 2, szName = "Producer", siType = 96, lPrec = 10, lBegPos = 9, lEndPos = 20,lMaxLen = 11},
        new dbCheckShared.stHdrOO4Ocol {siColId = 3, szName = "Number", siType = 96, lPrec = 15, lBegPos = 22, lEndPos = 38,lMaxLen = 16},
        new dbCheckShared.stHdrOO4Ocol {siColId = 4, szName = "Group", siType = 96, lPrec = 15, lBegPos = 40, lEndPos = 56,lMaxLen = 16},
        new dbCheckShared.stHdrOO4Ocol {siColId = 5, szName = "AssignOverride", siType = 2, lPrec = 5, lBegPos = 58, lEndPos = 66,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 6, szName = "NetworkId", siType = 1, lPrec = 15, lBegPos = 68, lEndPos = 84, lMaxLen = 16},
        new dbCheckShared.stHdrOO4Ocol {siColId = 7, szName = "IsApproved", siType = 2, lPrec = 5, lBegPos = 86, lEndPos = 94,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 8, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 96, lEndPos = 99, lMaxLen = 3},
        new dbCheckShared.stHdrOO4Ocol {siColId = 9, szName = "GroupIdQual", siType = 1, lPrec = 2, lBegPos = 101, lEndPos = 104, lMaxLen = 3},
        new dbCheckShared.stHdrOO4Ocol {siColId = 10, szName = "NetworkIdQual", siType = 1, lPrec = 2, lBegPos = 106, lEndPos = 109, lMaxLen = 3},
        new dbCheckShared.stHdrOO4Ocol {siColId = 11, szName = "BillingName", siType = 2, lPrec = 5, lBegPos = 111, lEndPos = 119,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 12, szName = "NameQual", siType = 2, lPrec = 5, lBegPos = 121, lEndPos = 129,lMaxLen = 8},
        new dbCheckShared.stHdrOO4Ocol {siColId = 13, szName = "ClaimLast", siType = 1, lPrec = 40, lBegPos = 131, lEndPos = 172, lMaxLen = 41},
        new dbCheckShared.stHdrOO4Ocol {siColId = 14, szName = "ClaimFirst", siType = 1, lPrec = 30, lBegPos = 174, lEndPos = 205,lMaxLen = 31},
        new dbCheckShared.stHdrOO4Ocol {siColId = 15, szName = "EDIOfficeId", siType = 96, lPrec = 7, lBegPos = 207, lEndPos = 215,lMaxLen = 8}
        };

        BILLING_idx = new List<dbCheckShared.stHdrOO4Oindex>();
        // lKeyLen adds two bytes to each key column's lMaxLen: Company (7+2) plus Producer (11+2)
        // gives 22. The numbers in siColIdxId are siColId values, not positions in the list.
        BILLING_idx.Add ( new dbCheckShared.stHdrOO4Oindex { szTableName = "BILLING", siIdxId = 1, szName = "BILLING_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 22, siColIdxId = new short[]{1,2} } );

        // siNumCol and siNumIdx are written by hand and must match the list counts. lRecSize is
        // the last column's lEndPos plus two (215+2 = 217). siPrimaryIdx 0 selects the first and
        // only index entry.
        BILLING_tab = new dbCheckShared.stHdrOO4Otbl{ szTableName = "BILLING", siNumCol = 15, lRecSize = 217, lBufSize = 262, pColumn = BILLING_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLING_idx};
}
}
}
