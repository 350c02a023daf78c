/*
 * Defines the expected layout of a four-column table keyed by Code. The constructor fills the
 * column list, then the one-entry index list, then the header that takes both lists, and
 * GetTableDefn returns that header.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{
    public class CLMSTCAT
    {
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Ocol> CLMSTCAT_col { get; set; }
        public List<DbUpgradeUtils.dbCheckShared.stHdrOO4Oindex> CLMSTCAT_idx { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl CLMSTCAT_tab { get; set; }
        public DbUpgradeUtils.dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CLMSTCAT_tab;
        }
        /// <summary>
        /// The lists are built before the header because the header is initialised from them, and
        /// they are null until assigned.
        /// </summary>
        public CLMSTCAT()
        {
            CLMSTCAT_col = new List<dbCheckShared.stHdrOO4Ocol>()
            {
                new dbCheckShared.stHdrOO4Ocol()
                {
                    // Code (siType 96) and Description (siType 1) take lPrec plus 1 bytes, 7 and
                    // 501, while IsRejection and ShowResponse (siType 2) take 8 each; each column
                    // starts two bytes past the previous lEndPos, so IsRejection begins at 510 + 2
                    // = 512.
                    siColId = 1,
                    szName = "Code",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 500,
                    lBegPos = 9,
                    lEndPos = 510,
                    lMaxLen = 501,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "IsRejection",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 512,
                    lEndPos = 520,
                    lMaxLen = 8,
                },
                new dbCheckShared.stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "ShowResponse",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 522,
                    lEndPos = 530,
                    lMaxLen = 8,
                }
            };
            // The primary key holds Code alone, so lKeyLen is 7 + 2 = 9.
            CLMSTCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>()
            {
                new dbCheckShared.stHdrOO4Oindex()
                {
                    szTableName = "CLMSTCAT",
                    siIdxId = 1,
                    szName = "CLMSTCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 9,
                    siColIdxId = new short[] {1},
                }
            };
            // siNumCol 4 and siNumIdx 1 match the two lists; lRecSize 532 is ShowResponse's
            // lEndPos of 530 plus 2.
            CLMSTCAT_tab = new dbCheckShared.stHdrOO4Otbl()
            {
                szTableName = "CLMSTCAT",
                siNumCol = 4,
                lRecSize = 532,
                lBufSize = 546,
                pColumn = CLMSTCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CLMSTCAT_idx,
            };
        }
    }
}
