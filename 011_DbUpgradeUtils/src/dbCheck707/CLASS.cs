/*
 * Builds a fixed description of the CLASS table layout: five columns with their byte positions,
 * one primary index on the first column, and a table header that points at both lists. The
 * constructor fills all three properties, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLASS
    {
        public List<stHdrOO4Ocol> CLASS_col { get; set; }
        public List<stHdrOO4Oindex> CLASS_idx { get; set; }
        public stHdrOO4Otbl CLASS_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLASS_tab;
        }

        public CLASS()
        {
            CLASS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Class", siType = 96, lPrec = 15, lBegPos = 0, lEndPos = 16, lMaxLen = 16 },
                new stHdrOO4Ocol {siColId = 2, szName = "Name", siType = 96, lPrec = 63, lBegPos = 18, lEndPos = 82, lMaxLen = 64 },
                new stHdrOO4Ocol {siColId = 3, szName = "Rank", siType = 2, lPrec = 10, lBegPos = 84, lEndPos = 92, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4, szName = "Module", siType = 2, lPrec = 5, lBegPos = 94, lEndPos = 102, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 104, lEndPos = 112, lMaxLen = 8 }
            };

            CLASS_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 18 is the Class column's lMaxLen 16 plus 2. siColIdxId holds siColId values,
            // not list positions.
            CLASS_idx.Add(new stHdrOO4Oindex { szTableName = "CLASS", siIdxId = 1, szName = "CLASS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 18, siColIdxId = new short[] { 1 } });

            // lRecSize 114 is the last lEndPos, 112, plus 2. siPrimaryIdx 0 is the primary index's
            // zero-based place in CLASS_idx.
            CLASS_tab = new stHdrOO4Otbl { szTableName = "CLASS", siNumCol = 5, lRecSize = 114, lBufSize = 130, pColumn = CLASS_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLASS_idx };

        }
    }
}
