/*
 * Builds a fixed, in-memory description of the ANESMIX table: three column entries with byte
 * offsets and lengths, three index entries, and a table header that refers to both lists. The
 * constructor fills in everything, and GetTableDefn returns the header.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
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
            // Each column spans lBegPos to lEndPos, where lEndPos = lBegPos + lMaxLen, and the
            // next column starts two bytes later: AnesMix 0–8, MainDrug 10–18, OtherDrug 20–28.
            ANESMIX_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "AnesMix", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MainDrug", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "OtherDrug", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 }
            };

            // siColIdxId holds one-based siColId values, so MAINDRUGKEY keys on MainDrug (2) and
            // the primary key on AnesMix (1).
            ANESMIX_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "ANESMIX", siIdxId = 1, szName = "ANESMIX_MAINDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } },
                new stHdrOO4Oindex { szTableName = "ANESMIX", siIdxId = 2, szName = "ANESMIX_OTHERDRUGKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "ANESMIX", siIdxId = 3, szName = "ANESMIX_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } }
            };

            // siPrimaryIdx 2 is the zero-based position of ANESMIX_PRIMARY in the index list, and
            // lRecSize 30 is the last column's end, 28, plus two.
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
