/*
 * Builds a fixed description of the UHEALTH table in its constructor: nine column entries, a
 * unique primary index on UHealth and a non-unique index on User, gathered into one table entry
 * that GetTableDefn returns. The columns match UHEALHIS without its leading UHealHis column, so
 * each offset here is 10 lower than its counterpart there.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UHEALTH
    {
        public List<stHdrOO4Ocol> UHEALTH_col { get; set; }
        public List<stHdrOO4Oindex> UHEALTH_idx { get; set; }
        public stHdrOO4Otbl UHEALTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UHEALTH_tab;
        }
        public UHEALTH()
        {
            // Offsets keep a two-byte gap between columns: Category starts at Health's end, 27,
            // plus 2, which gives 29, and ends at 29 + 31 = 60.
            UHEALTH_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="UHealth", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="User", siType=2, lPrec=10, lBegPos=10, lEndPos=18, lMaxLen=8},
                new stHdrOO4Ocol {siColId=3, szName="Health", siType=96, lPrec=6, lBegPos=20, lEndPos=27, lMaxLen=7},
                new stHdrOO4Ocol {siColId=4, szName="Category", siType=1, lPrec=30, lBegPos=29, lEndPos=60, lMaxLen=31},
                new stHdrOO4Ocol {siColId=5, szName="Date", siType=12, lPrec=1, lBegPos=62, lEndPos=70, lMaxLen=8},
                new stHdrOO4Ocol {siColId=6, szName="ExpiryDate", siType=12, lPrec=1, lBegPos=72, lEndPos=80, lMaxLen=8},
                new stHdrOO4Ocol {siColId=7, szName="Deleted", siType=2, lPrec=5, lBegPos=82, lEndPos=90, lMaxLen=8},
                new stHdrOO4Ocol {siColId=8, szName="Audit", siType=2, lPrec=10, lBegPos=92, lEndPos=100, lMaxLen=8},
                new stHdrOO4Ocol {siColId=9, szName="Note", siType=1, lPrec=1000, lBegPos=102, lEndPos=1103, lMaxLen=1001},
            };

            UHEALTH_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // Each index entry repeats the table name; lKeyLen 10 is the key column's
                    // lMaxLen of 8 plus 2.
                    szTableName = "UHEALTH",
                    siIdxId = 1,
                    szName = "UHEALTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [1],
                },
                new stHdrOO4Oindex
                {
                    szTableName = "UHEALTH",
                    siIdxId = 2,
                    szName = "UHEALTH_USER",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = [2],
                },
            };

            // lRecSize 1105 is Note's end, 1103, plus 2; siNumCol 9 and siNumIdx 2 must track the
            // list counts if entries are added.
            UHEALTH_tab = new()
            {
                szTableName = "UHEALTH",
                siNumCol = 9,
                lRecSize = 1105,
                lBufSize = 1142,
                pColumn = UHEALTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = UHEALTH_idx
            };

        }
    }
}
