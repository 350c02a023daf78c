/*
 * Builds, in its constructor, a fixed in-memory description of the OFFICE table. The description
 * has four columns with byte positions, one primary index over a single column, and a table record
 * that links both lists. GetTableDefn hands that record out, and no database is read here.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class OFFICE
    {
        public List<stHdrOO4Ocol> OFFICE_col { get; set; }
        public List<stHdrOO4Oindex> OFFICE_idx { get; set; }
        public stHdrOO4Otbl OFFICE_tab { get; set; }


        public stHdrOO4Otbl GetTableDefn()
        {
            return OFFICE_tab;
        }

        public OFFICE()
        {
            // Each column starts two bytes after the previous one ends, and lMaxLen equals lEndPos
            // minus lBegPos; for example, Description runs from 9 to 40, which gives 31.
            OFFICE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "Office", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7},
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Color", siType = 2, lPrec = 10, lBegPos = 52, lEndPos = 60, lMaxLen = 8}
                };
            OFFICE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "OFFICE", siIdxId = 1, szName = "OFFICE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9}
            };
            // The key is column 1, Office: its lMaxLen of 7 plus two gives lKeyLen 9.
            OFFICE_idx[0].siColIdxId = new short[] { 1 };

            OFFICE_tab = new stHdrOO4Otbl();
            OFFICE_tab.szTableName = "OFFICE";
            OFFICE_tab.siNumCol = 4;
            // lRecSize is the last lEndPos plus two: 60 + 2 = 62.
            OFFICE_tab.lRecSize = 62;
            OFFICE_tab.lBufSize = 74;
            OFFICE_tab.pColumn = OFFICE_col;
            OFFICE_tab.siNumIdx = 1;
            OFFICE_tab.siPrimaryIdx = 0;
            OFFICE_tab.pIndex = OFFICE_idx;
        }

    }

}
