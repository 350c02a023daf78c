/*
 * Builds a fixed definition of the CHAIRSTH table in the constructor: a list of five column
 * descriptors, a list with one primary index, and a table descriptor that takes both lists along
 * with the record sizes. GetTableDefn only returns that descriptor, so nothing is computed after
 * construction.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck705
{


    public class CHAIRSTH
    {
        public List<stHdrOO4Ocol> CHAIRSTH_col { get; set; }
        public List<stHdrOO4Oindex> CHAIRSTH_idx { get; set; }
        public stHdrOO4Otbl CHAIRSTH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CHAIRSTH_tab;
        }
        public CHAIRSTH()
        {
            // Each column starts two positions after the previous column's lEndPos, and lMaxLen is
            // lEndPos minus lBegPos. CNState is the only type 96 column here, and its lMaxLen 7 is
            // its lPrec 6 plus one.
            this.CHAIRSTH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "ChairStH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "Chair", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ClinicTime", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 30, lEndPos = 37, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 39, lEndPos = 47, lMaxLen = 8 }
            };
            List<stHdrOO4Oindex> newCollectionList = new List<stHdrOO4Oindex>();
            // The key length 10 is the key column's lMaxLen 8 plus 2.
            newCollectionList.Add(new stHdrOO4Oindex
            {
                szTableName = "CHAIRSTH",
                siIdxId = 1,
                szName = "CHAIRSTH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 },
            });

            this.CHAIRSTH_idx = newCollectionList;
            // Both lists must be assigned before this initializer reads them. lRecSize 49 is
            // Audit's lEndPos 47 plus 2, and siPrimaryIdx 0 is the primary index's position in the
            // list.
            this.CHAIRSTH_tab = new stHdrOO4Otbl
            {
                szTableName = "CHAIRSTH",
                siNumCol = 5,
                lRecSize = 49,
                lBufSize = 66,
                pColumn = CHAIRSTH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CHAIRSTH_idx
            };
        }
    }
}
