/*
 * Builds the OSSTAGE table definition: six columns and a unique primary key made of two columns,
 * Set then Code.
 */
namespace DbUpgradeUtils.dbCheck713
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;
    public class OSSTAGE
    {
        public List<stHdrOO4Ocol> OSSTAGE_col { get; set; }
        public List<stHdrOO4Oindex> OSSTAGE_idx { get; set; }
        public stHdrOO4Otbl OSSTAGE_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return OSSTAGE_tab;
        }
        public OSSTAGE()
        {
            // siType 1 columns also take lMaxLen as lPrec plus one, for example ShortDesc goes
            // from 8 to 9. Code, with lPrec 1, still occupies two positions (10 to 12).
            OSSTAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Set", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Code", siType = 96, lPrec = 1, lBegPos = 10, lEndPos = 12, lMaxLen = 2 },
                new stHdrOO4Ocol {siColId = 3, szName = "ShortDesc", siType = 1, lPrec = 8, lBegPos = 14, lEndPos = 23, lMaxLen = 9 },
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 25, lEndPos = 56, lMaxLen = 31 },
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 58, lEndPos = 66, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 68, lEndPos = 76, lMaxLen = 8 }
            };
            // For a composite key, lKeyLen adds up each key column's lMaxLen plus two: Set (8 + 2)
            // and Code (2 + 2) give 14. The siColIdxId order 1, 2 matches siFldsInKey 2.
            OSSTAGE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex {szTableName = "OSSTAGE", siIdxId = 1, szName = "OSSTAGE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 14, siColIdxId = new short[] { 1, 2} }
            };
            // lRecSize 78 is Inactive's lEndPos 76 plus two. siNumCol 6 must track the length of
            // the column list.
            OSSTAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "OSSTAGE",
                siNumCol = 6,
                lRecSize = 78,
                lBufSize = 90,
                pColumn = OSSTAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = OSSTAGE_idx
            };
        }
    }
}
