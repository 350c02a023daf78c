/*
 * Builds the ten-column OSTEMPL table definition, keyed uniquely on OSTempl, and returns its
 * header from GetTableDefn. Its TEMPLATE column is the only one in these files with siType 113.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class OSTEMPL
    {
        public List<stHdrOO4Ocol> OSTEMPL_col { get; set; }
        public List<stHdrOO4Oindex> OSTEMPL_idx { get; set; }
        public stHdrOO4Otbl OSTEMPL_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OSTEMPL_tab;
        }
        public OSTEMPL()
        {
            // TEMPLATE's lMaxLen of 484 does not follow its lPrec of 1, unlike the text columns,
            // where lMaxLen is lPrec plus one. It still occupies 361 to 845 and pushes Note to
            // 847. Note here has siType 2, not the text type it has in ONLINE_REQUEST.
            OSTEMPL_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "OSTempl", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 60, lBegPos = 10, lEndPos = 71, lMaxLen = 61 },
                new stHdrOO4Ocol {siColId = 3, szName = "FilePath", siType = 1, lPrec = 255, lBegPos = 73, lEndPos = 329, lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 4, szName = "IsHeading", siType = 2, lPrec = 5, lBegPos = 331, lEndPos = 339, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 341, lEndPos = 349, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Order", siType = 2, lPrec = 5, lBegPos = 351, lEndPos = 359, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 7, szName = "TEMPLATE", siType = 113, lPrec = 1, lBegPos = 361, lEndPos = 845, lMaxLen = 484 },
                new stHdrOO4Ocol {siColId = 8, szName = "Note", siType = 2, lPrec = 5, lBegPos = 847, lEndPos = 855, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 9, szName = "AtTab", siType = 2, lPrec = 10, lBegPos = 857, lEndPos = 865, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 10, szName = "CreateFlag", siType = 2, lPrec = 5, lBegPos = 867, lEndPos = 875, lMaxLen = 8 }
            };
            // lKeyLen 10 is OSTempl's lMaxLen 8 plus two.
            OSTEMPL_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "OSTEMPL", siIdxId = 1, szName = "OSTEMPL_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1} }
            };
            // lRecSize 877 is CreateFlag's lEndPos 875 plus two. siNumCol 10 and siNumIdx 1 must
            // match the sizes of the two lists.
            OSTEMPL_tab = new stHdrOO4Otbl
            {
                szTableName = "OSTEMPL",
                siNumCol = 10,
                lRecSize = 877,
                lBufSize = 914,
                pColumn = OSTEMPL_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSTEMPL_idx
            };
        }
    }
}
