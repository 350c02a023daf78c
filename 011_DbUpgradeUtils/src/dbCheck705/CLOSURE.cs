/*
 * Defines the expected layout of a four-column table keyed by its text column Reason, followed by
 * three siType 2 columns. The constructor fills the columns, the index and the header in that
 * order, and GetTableDefn returns the header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLOSURE
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CLOSURE_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CLOSURE_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CLOSURE_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLOSURE_tab;
        }
        /// <summary>
        /// The header is built last because it is initialised from CLOSURE_col and CLOSURE_idx,
        /// which would still be null before this point.
        /// </summary>
        public CLOSURE()
        {
            CLOSURE_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Reason takes 30 + 1 = 31 bytes from 0 to 31. AllChairs, IsDefault and
                    // Inactive take 8 each, starting at 33, 43 and 53, each two bytes past the
                    // previous end.
                    siColId = 1,
                    szName = "Reason",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 0,
                    lEndPos = 31,
                    lMaxLen = 31,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "AllChairs",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 53,
                    lEndPos = 61,
                    lMaxLen = 8,
                }
            };
            // The key is Reason alone, so lKeyLen is its 31 bytes plus 2, giving 33.
            CLOSURE_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "CLOSURE",
                    siIdxId = 1,
                    szName = "CLOSURE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 33,
                    siColIdxId = new short[] {1},
                }
            };
            // lRecSize 63 is Inactive's lEndPos of 61 plus 2; siNumCol 4 and siNumIdx 1 repeat the
            // list counts, and siPrimaryIdx 0 points at CLOSURE_PRIMARY.
            CLOSURE_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CLOSURE",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 82,
                pColumn = CLOSURE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLOSURE_idx,
            };
        }
    }
}
