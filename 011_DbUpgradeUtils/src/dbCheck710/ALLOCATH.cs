/*
 * Describes the ALLOCATH table as twelve fixed-position columns, four indexes and a header linking
 * them, which GetTableDefn returns. Its columns repeat those of ALLOCATE, shifted one slot to the
 * right behind a leading AllocatH id. A ModifiedDate column is inserted before User. The header is
 * built last because it holds references to both lists.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck710
{
    public class ALLOCATH
    {
        public List<stHdrOO4Ocol> ALLOCATH_col { get; set; }
        public List<stHdrOO4Oindex> ALLOCATH_idx { get; set; }
        public stHdrOO4Otbl ALLOCATH_tab { get; set; }

        /// <summary>
        /// Returns the header object itself, which shares its column and index lists with
        /// ALLOCATH_col and ALLOCATH_idx.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return ALLOCATH_tab;
        }

        public ALLOCATH()
        {
            ALLOCATH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "AllocatH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PayType", siType = 2, lPrec = 5, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "PayId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "PayTreatment", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 5, szName = "TrxType", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 6, szName = "TrxId", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 7, szName = "TrxTreatment", siType = 2, lPrec = 5, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 8, szName = "PolicyId", siType = 2, lPrec = 10, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 9, szName = "Amount", siType = 2, lPrec = 0, lBegPos = 80, lEndPos = 88, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 10, szName = "ModifiedDate", siType = 12, lPrec = 1, lBegPos = 90, lEndPos = 98, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 11, szName = "User", siType = 2, lPrec = 10, lBegPos = 100, lEndPos = 108, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 12, szName = "AllocateLink", siType = 2, lPrec = 10, lBegPos = 110, lEndPos = 118, lMaxLen = 8 }
            };

            List<stHdrOO4Oindex> index = new List<stHdrOO4Oindex>();
            index.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATH", siIdxId = 1, szName = "ALLOCATH_ALLOCATELINK", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 12 } });
            // Key columns are listed by siColId, so the pay key here is 2, 3, 4, where ALLOCATE
            // uses 1, 2, 3 for the columns with the same names.
            index.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATH", siIdxId = 2, szName = "ALLOCATH_PAYKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 2, 3, 4 } });
            // Unlike ALLOCATE, the primary key here is the single AllocatH column, so lKeyLen is
            // 10.
            index.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATH", siIdxId = 3, szName = "ALLOCATH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            index.Add(new stHdrOO4Oindex() { szTableName = "ALLOCATH", siIdxId = 4, szName = "ALLOCATH_TRXKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short[] { 5, 6, 7 } });

            ALLOCATH_idx = index;
            // lRecSize 120 is the last lEndPos, 118, plus 2. siPrimaryIdx 2 is the zero-based
            // position of ALLOCATH_PRIMARY in the name-ordered index list, so it must change if an
            // index is inserted before it.
            ALLOCATH_tab = new stHdrOO4Otbl() { szTableName = "ALLOCATH", siNumCol = 12, lRecSize = 120, lBufSize = 186, pColumn = ALLOCATH_col, siNumIdx = 4, siPrimaryIdx = 2, pIndex = ALLOCATH_idx };
        }
    }
}
