/*
 * Describes the UPGROUP table as fixed data: a User column and a PGroup column, with a single
 * unique primary index over both; GetTableDefn returns the assembled table entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UPGROUP
    {
        public List<stHdrOO4Ocol> UPGROUP_col { get; set; }
        public List<stHdrOO4Oindex> UPGROUP_idx { get; set; }
        public stHdrOO4Otbl UPGROUP_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UPGROUP_tab;
        }
        public UPGROUP()
        {
            // PGroup starts at User's end, 8, plus 2, which gives 10, and ends at 10 + 7 = 17.
            UPGROUP_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="User", siType=2, lPrec=10, lBegPos=0, lEndPos=8, lMaxLen=8},
                new stHdrOO4Ocol {siColId=2, szName="PGroup", siType=96, lPrec=6, lBegPos=10, lEndPos=17, lMaxLen=7},
            };

            UPGROUP_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // lKeyLen 19 sums each key column's lMaxLen plus 2: (8 + 2) + (7 + 2), with
                    // User as the first key field.
                    szTableName = "UPGROUP",
                    siIdxId = 1,
                    szName = "UPGROUP_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = [1,2],
                },
            };

            // lRecSize 19 is PGroup's end, 17, plus 2.
            UPGROUP_tab = new()
            {
                szTableName = "UPGROUP",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 22,
                pColumn = UPGROUP_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UPGROUP_idx
            };

        }
    }
}
