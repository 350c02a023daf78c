/*
 * Builds a fixed description of the "SUBLIST" table: two columns, a unique primary index over both
 * and a header that links them. All of it is created in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class SUBLIST
    {
        #region Properties
        public List<stHdrOO4Ocol> SUBLIST_col { get; set; }
        public List<stHdrOO4Oindex> SUBLIST_idx { get; set; }
        public stHdrOO4Otbl SUBLIST_tab { get; set; }
        #endregion
        public stHdrOO4Otbl GetTableDefn()
        {
            return SUBLIST_tab;
        }
        #region Constructor
        public SUBLIST()
        {
            SUBLIST_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // Both columns are siType 96 with lPrec 7, so each takes 8 bytes: 0 to 8 and
                    // 10 to 18.
                    siColId = 1,
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "SubProcedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            SUBLIST_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    szTableName = "SUBLIST",
                    siIdxId = 1,
                    szName = "SUBLIST_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 20 (18 + 2) equals the key length (8 + 2) + (8 + 2), because the primary
            // key spans both columns.
            SUBLIST_tab = new stHdrOO4Otbl { szTableName = "SUBLIST", siNumCol = 2, lRecSize = 20, lBufSize = 22, pColumn = SUBLIST_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = SUBLIST_idx };
        }
        #endregion
    };
}
