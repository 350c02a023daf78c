/*
 * Builds a fixed description of the UHEALHIS table in its constructor: ten column entries, a
 * unique primary index on UHealHis and a non-unique index on UHealth, all gathered into one table
 * entry. GetTableDefn returns whatever UHEALHIS_tab holds at the time, so replacing it through the
 * public setter changes what callers receive.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UHEALHIS
    {
        public List<stHdrOO4Ocol> UHEALHIS_col { get; set; }
        public List<stHdrOO4Oindex> UHEALHIS_idx { get; set; }
        public stHdrOO4Otbl UHEALHIS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UHEALHIS_tab;
        }
        public UHEALHIS()
        {
            // Each column begins two bytes after the previous one ends and ends lMaxLen bytes
            // later. Every siType 2 column here has lMaxLen 8, whatever its lPrec. Note spans 112
            // + 1001 = 1113.
            UHEALHIS_col = new() { 
                new stHdrOO4Ocol {siColId=1, szName="UHealHis", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="UHealth", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="User", siType=2, lPrec=10, lBegPos=20, lEndPos=28, lMaxLen=8},
                new stHdrOO4Ocol {siColId=4, szName="Health", siType=96, lPrec=6, lBegPos=30, lEndPos=37, lMaxLen=7},
                new stHdrOO4Ocol {siColId=5, szName="Category", siType=1, lPrec=30, lBegPos=39, lEndPos=70, lMaxLen=31},
                new stHdrOO4Ocol {siColId=6, szName="Date", siType=12, lPrec=1, lBegPos=72, lEndPos=80, lMaxLen=8},
                new stHdrOO4Ocol {siColId=7, szName="ExpiryDate", siType=12, lPrec=1, lBegPos=82, lEndPos=90, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="Deleted", siType=2, lPrec=5, lBegPos=92, lEndPos=100, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="Audit", siType=2, lPrec=10, lBegPos=102, lEndPos=110, lMaxLen=8},
                new stHdrOO4Ocol {siColId=10, szName="Note", siType=1, lPrec=1000, lBegPos=112, lEndPos=1113, lMaxLen=1001},
            };

            UHEALHIS_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 10 is the key column's lMaxLen of 8 plus 2. siColIdxId holds siColId
                    // values, so [2] in the second entry names UHealth.
                    szTableName = "UHEALHIS",
                    siIdxId = 1,
                    szName = "UHEALHIS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [1],
                },
                new stHdrOO4Oindex
                {
                    szTableName = "UHEALHIS",
                    siIdxId = 2,
                    szName = "UHEALHIS_UHEALTH",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [2],
                },
            };

            // lRecSize 1115 is Note's end, 1113, plus 2. siPrimaryIdx 0 is the list position of
            // the index flagged siPrimary, whose siIdxId is 1.
            UHEALHIS_tab = new()
            {
                szTableName = "UHEALHIS",
                siNumCol = 10,
                lRecSize = 1115,
                lBufSize = 1158,
                pColumn = UHEALHIS_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALHIS_idx
            };

        }
    }
}
