/*
 * Builds a fixed, in-memory description of the INVADJ table: four columns with byte offsets, one
 * unique primary index on the first column, and a table record that ties them together. The
 * constructor fills all three properties, and GetTableDefn hands back the table record, whose
 * pColumn and pIndex refer to the column and index lists.
 */
using System;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class INVADJ
    {
        public List<stHdrOO4Ocol> INVADJ_col { get; set; }
        public List<stHdrOO4Oindex> INVADJ_idx { get; set; }
        public stHdrOO4Otbl INVADJ_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return INVADJ_tab;
        }
        public INVADJ()
        {
            // Each column starts two positions after the previous one ends, and lMaxLen equals
            // lEndPos minus lBegPos, e.g. Description 40 − 9 = 31.
            INVADJ_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "InvAdj", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "Type", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 }
            };
            INVADJ_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "INVADJ", siIdxId = 1, szName = "INVADJ_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            INVADJ_tab = new stHdrOO4Otbl { szTableName = "INVADJ", siNumCol = 4, lRecSize = 62, lBufSize = 74, pColumn = INVADJ_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = INVADJ_idx };
        }
    }
}
