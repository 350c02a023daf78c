/*
 * Defines the PERMEIT table layout as constants. It has four columns and one unique primary index
 * over two of them. Its first column, PerMeth, has the same type, precision and width as the
 * PerMeth column in PERMETH. The constructor fills the lists and the header, and GetTableDefn
 * returns that header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class PERMEIT
    {
        public List<stHdrOO4Ocol> PERMEIT_col { get; set; }
        public List<stHdrOO4Oindex> PERMEIT_idx { get; set; }
        public stHdrOO4Otbl PERMEIT_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PERMEIT_tab;
        }
        public PERMEIT()
        {
            PERMEIT_col = new List<stHdrOO4Ocol>
                {
                    new stHdrOO4Ocol { siColId = 1, szName = "PerMeth", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 2, szName = "Order", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 3, szName = "Cell", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                    new stHdrOO4Ocol { siColId = 4, szName = "LeftRight", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                };

            List<stHdrOO4Oindex> indexList = new List<stHdrOO4Oindex>();
            // A compound key adds up the slot width of each part: PerMeth and Order both have
            // lMaxLen 8, so (8 + 2) + (8 + 2) = 20. siFldsInKey is kept equal to the number of
            // entries in siColIdxId.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "PERMEIT",
                siIdxId = 1,
                szName = "PERMEIT_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 2,
                lKeyLen = 20,
                siColIdxId = new short[] { 1, 2 }
            });
            PERMEIT_idx = indexList;                // Define 1 index.

            // lRecSize 40 is LeftRight's lEndPos of 38 plus two, and siPrimaryIdx 0 is the
            // position of PERMEIT_PRIMARY in pIndex.
            PERMEIT_tab = new stHdrOO4Otbl              // Define a PERMEIT table object.
            {
                szTableName = "PERMEIT",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = PERMEIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PERMEIT_idx
            };
        }
    }
}
