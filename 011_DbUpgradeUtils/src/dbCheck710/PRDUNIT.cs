/*
 * Builds, once per instance, a fixed in-memory description of the PRDUNIT table: four column
 * slots, one primary index and a table object that carries the counts, sizes and primary-index
 * position. The constructor fills the column list, then the index list, then builds the table
 * object from both, and GetTableDefn returns that object.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class PRDUNIT
    {
        public List<stHdrOO4Ocol> PRDUNIT_col { get; set; }
        public List<stHdrOO4Oindex> PRDUNIT_idx { get; set; }
        public stHdrOO4Otbl PRDUNIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            // Return the embedded table
            return PRDUNIT_tab;
        }

        public PRDUNIT()
        {
            // The four slots are 8+11+8+8 = 35 long, plus a two-position gap after each, which
            // gives the lRecSize of 43 set below; that also equals the last lEndPos, 41, plus 2.
            PRDUNIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // lEndPos is lBegPos plus lMaxLen, and the next column starts two positions
                    // after lEndPos: PrdUnit spans 0 to 8, so Description begins at 10.
                    siColId = 1,
                    szName = "PrdUnit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 21,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "IsDividable",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 23,
                    lEndPos = 31,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 33,
                    lEndPos = 41,
                    lMaxLen = 8
                }
            };

            // The table's siPrimaryIdx of 0 is the zero-based position of this list's first and
            // only entry.
            PRDUNIT_idx = new List<stHdrOO4Oindex>();

            // siColIdxId names PrdUnit by its siColId of 1, and lKeyLen 10 is that column's
            // lMaxLen of 8 plus the two-position gap.
            PRDUNIT_idx.Add(new stHdrOO4Oindex
            {
                szTableName = "PRDUNIT",
                siIdxId = 1,
                szName = "PRDUNIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });

            // Create the 'stHdrOO4Otbl' instance
            PRDUNIT_tab = new stHdrOO4Otbl
            {
                szTableName = "PRDUNIT",
                siNumCol = 4,  // number of columns
                lRecSize = 43,
                lBufSize = 58,
                pColumn = PRDUNIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PRDUNIT_idx
            };
        }
    }
}
