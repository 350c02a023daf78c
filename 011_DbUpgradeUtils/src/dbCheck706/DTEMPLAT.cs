/*
 * Builds an in-memory definition of the DTEMPLAT table: three columns with their byte offsets in a
 * record, one index, and a table header that refers to both lists. The constructor fills all three
 * properties, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;

using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck706
{
    public class DTEMPLAT
    {
        public List<stHdrOO4Ocol> DTEMPLAT_col { get; set; }
        public List<stHdrOO4Oindex> DTEMPLAT_idx { get; set; }
        public stHdrOO4Otbl DTEMPLAT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DTEMPLAT_tab;
        }

        public DTEMPLAT()
        {
            DTEMPLAT_col = new List<stHdrOO4Ocol>
            {

                new stHdrOO4Ocol
                {
                    // Each column fills lMaxLen bytes from lBegPos, so lEndPos = lBegPos +
                    // lMaxLen, and the next column starts two bytes later. Here 0 + 7 = 7, then 9
                    // + 8 = 17, then 19 + 7 = 26.
                    siColId = 1,
                    szName = "Discipline",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },

                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "Year",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 9,
                    lEndPos = 17,
                    lMaxLen = 8
                },

                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "Template",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 19,
                    lEndPos = 26,
                    lMaxLen = 7
                }
            };

            DTEMPLAT_idx = new List<stHdrOO4Oindex>
            {

                new stHdrOO4Oindex
                {
                    // siColIdxId holds siColId values. lKeyLen adds each key column's lMaxLen plus
                    // 2: (7 + 2) for column 1 and (8 + 2) for column 2 give 19.
                    szTableName = "DTEMPLAT",
                    siIdxId = 1,
                    szName = "DTEMPLAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen= 19,
                    siColIdxId = new short[] { 1, 2 }
                }
            };

            // lRecSize is the last lEndPos plus 2 (26 + 2 = 28). siPrimaryIdx 0 is the primary
            // index's position in DTEMPLAT_idx. Both lists must already be set when this runs, or
            // pColumn and pIndex would receive null.
            DTEMPLAT_tab = new stHdrOO4Otbl
            {
                szTableName = "DTEMPLAT",
                siNumCol = 3,
                lRecSize = 28,
                lBufSize = 38,
                pColumn = DTEMPLAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = DTEMPLAT_idx
            };
        }
    }
}
