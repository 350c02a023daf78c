/*
 * Declares the BILLREF column, index and table descriptors under the same layout rules as BILLING:
 * columns two positions apart and lRecSize equal to the last lEndPos plus 2 (35 + 2 = 37).
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class BILLREF
    {

        public List<stHdrOO4Ocol> BILLREF_col {get; set;}
        public List<stHdrOO4Oindex> BILLREF_idx {get; set;}
        public stHdrOO4Otbl BILLREF_tab {get; set;}

        public stHdrOO4Otbl GetTableDefn()
        {
            return BILLREF_tab;
        }

        public BILLREF()
        {
            BILLREF_col = new List<stHdrOO4Ocol>();
            // As a siType 2 column, Referral takes 8 positions even though lPrec is 10.
            BILLREF_col.Add(new stHdrOO4Ocol() { siColId = 1, szName = "Referral", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 });
            BILLREF_col.Add(new stHdrOO4Ocol() { siColId = 2, szName = "Company", siType = 96, lPrec = 6, lBegPos = 10, lEndPos = 17, lMaxLen = 7 });
            BILLREF_col.Add(new stHdrOO4Ocol() { siColId = 3, szName = "IDNumber", siType = 96, lPrec = 10, lBegPos = 19, lEndPos = 30, lMaxLen = 11 });
            BILLREF_col.Add(new stHdrOO4Ocol() { siColId = 4, szName = "Qualifier", siType = 1, lPrec = 2, lBegPos = 32, lEndPos = 35, lMaxLen = 3 });
            BILLREF_idx = new List<stHdrOO4Oindex>();
            // Key order follows siColIdxId, Referral then Company, so lKeyLen is (8 + 2) + (7 + 2)
            // = 19.
            BILLREF_idx.Add(new stHdrOO4Oindex() { szTableName = "BILLREF", siIdxId = 1, szName = "BILLREF_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 19, siColIdxId = new short[]{1, 2} });
            BILLREF_tab = new stHdrOO4Otbl() { szTableName = "BILLREF", siNumCol = 4, lRecSize = 37, lBufSize = 46, pColumn = BILLREF_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = BILLREF_idx };
        } //BILLREF
    } //BILLREF
} //DbUpgradeUtils.dbCheck704
