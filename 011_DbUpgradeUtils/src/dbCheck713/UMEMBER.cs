/*
 * Builds a fixed description of the UMEMBER table, which pairs a UGroup column with a User column
 * and has one index, a unique primary key over both; GetTableDefn returns the assembled table
 * entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UMEMBER
    {
        public List<stHdrOO4Ocol> UMEMBER_col { get; set; }
        public List<stHdrOO4Oindex> UMEMBER_idx { get; set; }
        public stHdrOO4Otbl UMEMBER_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return UMEMBER_tab;
        }
        public UMEMBER()
        {
            UMEMBER_col = new()
            {
                new stHdrOO4Ocol {siColId=1, szName="UGroup", siType=96, lPrec=6, lBegPos=0, lEndPos=7, lMaxLen=7},
                new stHdrOO4Ocol {siColId=2, szName="User", siType=2, lPrec=10, lBegPos=9, lEndPos=17, lMaxLen=8},
            };

            UMEMBER_idx = new()
            {
                new stHdrOO4Oindex
                {
                    // With two key fields, lKeyLen sums each column's lMaxLen plus 2: (7 + 2) + (8
                    // + 2) = 19. siColIdxId [1,2] orders UGroup before User.
                    szTableName = "UMEMBER",
                    siIdxId = 1,
                    szName = "UMEMBER_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 19,
                    siColIdxId = [1,2],
                },
            };

            // lRecSize 19 is User's end, 17, plus 2.
            UMEMBER_tab = new()
            {
                szTableName = "UMEMBER",
                siNumCol = 2,
                lRecSize = 19,
                lBufSize = 26,
                pColumn = UMEMBER_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UMEMBER_idx
            };

        }
    }
}
