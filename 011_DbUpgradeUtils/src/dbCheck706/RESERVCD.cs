/*
 * Describes the three-column RESERVCD table with one primary index, and a table descriptor that
 * shares both lists and is returned by GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck706
{
    public class RESERVCD
    {
        // Columns
        public List<stHdrOO4Ocol> RESERVCD_col { get; set; }
        public List<stHdrOO4Oindex> RESERVCD_idx { get; set; }
        public stHdrOO4Otbl RESERVCD_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return RESERVCD_tab; }

        public RESERVCD()
        {
            RESERVCD_col = new List<stHdrOO4Ocol>() {              
            new stHdrOO4Ocol() { siColId = 1, szName = "DisplayDesc", siType = 1, lPrec = 30, lBegPos = 0, lEndPos = 31, lMaxLen = 31 },
            new stHdrOO4Ocol() { siColId = 2, szName = "Color", siType = 2, lPrec = 10, lBegPos = 33, lEndPos = 41, lMaxLen = 8 },
            new stHdrOO4Ocol() { siColId = 3, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 }
          };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();

            // The key is the siType 1 column DisplayDesc, so lKeyLen is lMaxLen 31 + 2 = 33 rather
            // than the 10 used for an 8-byte column.
            indexList.Add(new stHdrOO4Oindex()
            {
                szTableName = "RESERVCD",
                siIdxId = 1,
                szName = "RESERVCD_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 33,
                siColIdxId = new[] { (short)1 }
            });
            RESERVCD_idx = indexList;
            // lRecSize 53 is the last lEndPos 51 plus 2, and siPrimaryIdx 0 points at the single
            // index.
            RESERVCD_tab = new stHdrOO4Otbl()
            {
                szTableName = "RESERVCD",
                siNumCol = 3,
                lRecSize = 53,
                lBufSize = 66,
                pColumn = RESERVCD_col,
                siNumIdx = 1,
                pIndex = RESERVCD_idx,
                siPrimaryIdx = 0 // index ordinal position in file
            };
        }
    }
}
