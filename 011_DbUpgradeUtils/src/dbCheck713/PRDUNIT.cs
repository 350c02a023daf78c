/*
 * Holds a fixed description of the PRDUNIT table: four columns with their byte ranges inside one
 * record, one primary index on column 1, and a header that ties them together with counts and
 * sizes. The constructor fills the columns, then the index list, then the header that refers to
 * both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PRDUNIT
    {
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PRDUNIT_tab;
        }
        /// <summary>
        /// Builds everything in one pass. The header comes last because it is handed both lists;
        /// built earlier, pColumn would receive the property while it is still null.
        /// </summary>
        public PRDUNIT()
        {
            // Each column starts two bytes after the previous lEndPos, and lMaxLen equals lEndPos
            // minus lBegPos. Description, for example, runs from 10 to 21, giving 11.
            PRDUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1,
                    szName = "PrdUnit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11,
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8,
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8,
                },
            };
            // This local list hides the property of the same name until the assignment below
            // stores it. Its single entry keys on siColId 1, and lKeyLen 10 is that column's
            // lMaxLen of 8 plus 2.
            List<stHdrOO4Oindex> PRDUNIT_idx = new List<stHdrOO4Oindex>();
            PRDUNIT_idx.Add(
                new stHdrOO4Oindex
                {
                    szTableName = "PRDUNIT",
                    siIdxId = 1,
                    szName = "PRDUNIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                                1
                    }
                }
            );
            this.PRDUNIT_idx = PRDUNIT_idx;

            // siNumCol 4 and siNumIdx 1 match the list sizes. lRecSize 43 is the last lEndPos, 41,
            // plus 2. siPrimaryIdx 0 is the zero-based list position of PRDUNIT_PRIMARY.
            PRDUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx,
            };
        }
    }
}
