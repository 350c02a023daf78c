/*
 * Builds an in-memory schema description of the ANESMIX table. The constructor fills in three
 * column descriptors, then three index descriptors, then a table header that points at both lists,
 * so GetTableDefn can return the header with no further setup.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class ANESMIX
    {
        public List<stHdrOO4Ocol> ANESMIX_col { get; set; }
        public List<stHdrOO4Oindex> ANESMIX_idx { get; set; }

        public stHdrOO4Otbl ANESMIX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return ANESMIX_tab;
        }

        public ANESMIX()
        {
            // Each column spans lMaxLen bytes from lBegPos to lEndPos, and the next column starts
            // two bytes after the previous lEndPos: AnesMix runs from 0 to 8 and MainDrug begins
            // at 10.
            ANESMIX_col = new List<stHdrOO4Ocol>()
            {
            new stHdrOO4Ocol { siColId = 1, szName = "AnesMix", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "MainDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            var indexList = new List<stHdrOO4Oindex>();
            indexList.Add( new stHdrOO4Oindex
            {
                szTableName = "ANESMIX",
    siIdxId = 1,
    szName = "ANESMIX_MAINDRUGKEY",
    siPrimary = 0,
    siUnique = 0,
    siFldsInKey = 1,
    lKeyLen = 10,
    siColIdxId = new short[] { 2 }
                });
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ANESMIX",
                siIdxId = 2,
                szName = "ANESMIX_OTHERDRUGKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            // The primary index is added third, so the header's siPrimaryIdx is 2, its zero-based
            // position in this list, and not its siIdxId of 3.
            indexList.Add(new stHdrOO4Oindex
            {
                szTableName = "ANESMIX",
                siIdxId = 3,
                szName = "ANESMIX_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            ANESMIX_idx = indexList;

            // The header is built last because pColumn and pIndex take the lists already assigned
            // above. lRecSize 30 is the last column's lEndPos of 28 plus two.
            ANESMIX_tab = new stHdrOO4Otbl()
            {
                szTableName = "ANESMIX",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = ANESMIX_col,
                siNumIdx = 3,
                siPrimaryIdx = 2,
                pIndex = ANESMIX_idx
            };
        }
    }
}
