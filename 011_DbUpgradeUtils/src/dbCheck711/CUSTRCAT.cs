/*
 * Defines CUSTRCAT's layout as data: four column descriptors, a unique primary index on CustRCat,
 * and a table descriptor with its counts, sizes and the two lists. Because the descriptor takes
 * the lists, the constructor must build them first. Assigning it earlier would leave pColumn and
 * pIndex null.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck711
{
    public class CUSTRCAT
    {
        public List<dbCheckShared.stHdrOO4Ocol> CUSTRCAT_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CUSTRCAT_idx { get; set; }
        public dbCheckShared.stHdrOO4Otbl CUSTRCAT_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CUSTRCAT_tab;
        }

        public CUSTRCAT()
        {
            // Description has lPrec 30 and takes 31 bytes (10..41), so Order starts at 43 and
            // Inactive at 53.
            CUSTRCAT_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CustRCat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Order", siType = 2, lPrec = 5, lBegPos = 43, lEndPos = 51, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 53, lEndPos = 61, lMaxLen = 8 }
            };

            // lKeyLen 10 covers CustRCat's 8 bytes plus 2.
            CUSTRCAT_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex
                {
                    szTableName = "CUSTRCAT",
                    siIdxId = 1,
                    szName = "CUSTRCAT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };

            // lRecSize 63 is Inactive's lEndPos 61 plus 2. siNumCol 4 matches the four column
            // entries.
            CUSTRCAT_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CUSTRCAT",
                siNumCol = 4,
                lRecSize = 63,
                lBufSize = 74,
                pColumn = CUSTRCAT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CUSTRCAT_idx
            };
        }
    }
}
