/*
 * Holds the layout of UBOOK: four columns and one unique primary index whose key is User together
 * with Book. The constructor assembles these into the header that GetTableDefn returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class UBOOK
    {
        // ===============
        // table UBOOK
        public List<stHdrOO4Ocol> UBOOK_col { get; set; }
        public List<stHdrOO4Oindex> UBOOK_idx { get; set; }
        public stHdrOO4Otbl UBOOK_tab { get; set; }
        // ---------------

        public stHdrOO4Otbl GetTableDefn()
        {
            return UBOOK_tab;
        }

        public UBOOK()
        {
            // Four 8-byte siType 2 columns at 10-byte spacing, starting at 0, 10, 20 and 30.
            UBOOK_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "User", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Book", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "AutoSelect", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> glst_Idx = new List<stHdrOO4Oindex>();

            // Composite key on columns 1 and 2 in that order. A User may appear in many rows, but
            // each User and Book pair only once. lKeyLen 20 is 10 per key column.
            glst_Idx.Add(new stHdrOO4Oindex
            {
                szTableName = "UBOOK",
                siIdxId = 1,
                szName = "UBOOK_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            UBOOK_idx = glst_Idx;

            // lRecSize 40 is Access's lEndPos 38 plus 2. siNumCol 4 must match the column list.
            UBOOK_tab = new stHdrOO4Otbl
            {
                szTableName = "UBOOK",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = UBOOK_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = UBOOK_idx
            };


        }

    }
}
