/*
 * Builds a fixed description of the INVADJ table in its constructor: four column descriptors, one
 * unique primary index on the first column, and a table record linking them. GetTableDefn hands
 * out that record.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck710
{
    public class INVADJ
    {
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        public stHdrOO4Otbl INVADJ_tab { get; set; }

        /// <summary>
        /// Returns what INVADJ_tab holds: the record the constructor built, unless a caller has
        /// replaced it through the public setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab;
        }

        public INVADJ()
        {
            // Columns are laid out one after another: each lEndPos is lBegPos plus lMaxLen, and
            // the next column starts two past it. For example, InvAdj ends at 7, so Description
            // starts at 9.
            INVADJ_col = new List<stHdrOO4Ocol> { new stHdrOO4Ocol { siColId = 1, szName = "InvAdj", siType = 96 ,lPrec = 6 ,lBegPos = 00, lEndPos = 07, lMaxLen = 07},
new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1 ,lPrec = 30 ,lBegPos = 09, lEndPos = 40, lMaxLen = 31},
new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2 ,lPrec = 5 ,lBegPos = 42, lEndPos = 50, lMaxLen = 08},
new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2 ,lPrec = 5 ,lBegPos = 52, lEndPos = 60, lMaxLen = 08},
};

            INVADJ_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 9 is the key column's lMaxLen 7 plus 2.
            INVADJ_idx.Add(new stHdrOO4Oindex { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } });

            // lRecSize 62 is the last lEndPos, 60, plus 2. siNumCol and siNumIdx are written by
            // hand and must match the list counts above.
            INVADJ_tab = new stHdrOO4Otbl { szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVADJ_idx};
        }
    }
}
