/*
 * Describes the ANESMIX table as three siType 2 columns and three indexes, assembled in the
 * constructor into a stHdrOO4Otbl that GetTableDefn hands out. The two non-unique indexes each key
 * on one drug column, while the primary index on AnesMix sits last in the list.
 */
namespace DbUpgradeUtils.dbCheck710
{
    using DbUpgradeUtils.dbCheckShared;
    using System.Collections.Generic;

    public class ANESMIX
    {
        public List<stHdrOO4Ocol> ANESMIX_col { get; set; }
        public List<stHdrOO4Oindex> ANESMIX_idx { get; set; }
        public stHdrOO4Otbl ANESMIX_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return ANESMIX_tab; }

        public ANESMIX()      /* Populate Tables From HDR       */
        {
            ANESMIX_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {siColId = 1, szName = "AnesMix", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "MainDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8}
            };

            // siIdxId numbers the indexes from 1, and siColIdxId refers to siColId values, so { 2
            // } is MainDrug and { 3 } is OtherDrug; both of these are marked siUnique 0.
            ANESMIX_idx = new List<stHdrOO4Oindex> {
                new stHdrOO4Oindex{szTableName = "ANESMIX", siIdxId = 1, szName = "ANESMIX_MAINDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 }},
                new stHdrOO4Oindex{szTableName = "ANESMIX", siIdxId = 2, szName = "ANESMIX_OTHERDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 }},
                new stHdrOO4Oindex{szTableName = "ANESMIX", siIdxId = 3, szName = "ANESMIX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 }}
            };

            // siPrimaryIdx 2 is the zero-based list position of ANESMIX_PRIMARY (siIdxId 3), so
            // reordering the index list means changing this value. lRecSize 30 is OtherDrug's
            // lEndPos 28 plus 2.
            ANESMIX_tab = new stHdrOO4Otbl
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
