/*
 * Builds the CLOSURE table layout in its constructor: a Reason column of precision 30 that alone
 * forms the primary key, followed by three 8-byte columns, all tied together in the table record
 * that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    // --------- Table: CLOSURE ---------
    public class CLOSURE
    {
        public List<stHdrOO4Ocol> CLOSURE_col { get; set; }
        public List<stHdrOO4Oindex> CLOSURE_idx { get; set; }
        public stHdrOO4Otbl CLOSURE_tab { get; set; }
        

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }

        public CLOSURE()
        {
            // Reason takes lPrec + 1 = 31 bytes, ending at 31, so AllChairs starts at 33 and each
            // later column begins two past the previous end.
            CLOSURE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Reason", siType = 1, lPrec = 30L, lBegPos = 0L, lEndPos = 31L, lMaxLen = 31L },
                new stHdrOO4Ocol { siColId = 2, szName = "AllChairs", siType = 2, lPrec = 5L, lBegPos = 33L, lEndPos = 41L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 3, szName = "IsDefault", siType = 2, lPrec = 5L, lBegPos = 43L, lEndPos = 51L, lMaxLen = 8L },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5L, lBegPos = 53L, lEndPos = 61L, lMaxLen = 8L }
            };

            CLOSURE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // Because the key is the long Reason column, lKeyLen is its 31 bytes plus 2,
                    // giving 33.
                    szTableName = "CLOSURE",
                    siIdxId = 1,
                    szName = "CLOSURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33L,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 63 is Inactive's end 61 plus 2, and siPrimaryIdx 0 is the position of the
            // only index.
            CLOSURE_tab = new stHdrOO4Otbl
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63L,
                lBufSize = 82L,
                pColumn = CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLOSURE_idx
            };
        }
    }
}
