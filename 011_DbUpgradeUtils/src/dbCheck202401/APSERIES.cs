/*
 * Describes the APSERIES table: five columns, a non-unique index on Patient and SeriesNumber, and
 * a unique primary index on ApSeries. The constructor assembles these into the header returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;


namespace DbUpgradeUtils.dbCheck202401
{
    public class APSERIES
    {
        public List<stHdrOO4Ocol> APSERIES_col { get; set; }
        public List<stHdrOO4Oindex> APSERIES_idx { get; set; }
        public stHdrOO4Otbl APSERIES_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return APSERIES_tab;
        }

        public APSERIES()
        {
            // Description is the only siType 1 column, and its lMaxLen is lPrec plus one (30 gives
            // 31). It ends at 61, which pushes BookingOrder to start at 63.
            APSERIES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ApSeries", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 2, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 3, szName = "SeriesNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                new stHdrOO4Ocol {siColId = 4, szName = "Description", siType = 1, lPrec = 30, lBegPos = 30, lEndPos = 61, lMaxLen = 31},
                new stHdrOO4Ocol {siColId = 5, szName = "BookingOrder", siType = 2, lPrec = 10, lBegPos = 63, lEndPos = 71, lMaxLen = 8}
            };
            // The non-unique index comes first, so the primary index sits at position 1 and each
            // key column contributes 10 to lKeyLen.
            APSERIES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "APSERIES", siIdxId = 1, szName = "APSERIES_PATIENTSERIESNUMBER", siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,  siColIdxId =  new short[]{2, 3 }, },
                new stHdrOO4Oindex { szTableName = "APSERIES", siIdxId = 2, szName = "APSERIES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,  siColIdxId =  new short[]{1 }, },
                                                };
            // siPrimaryIdx 1 must point at APSERIES_PRIMARY. lRecSize 73 is BookingOrder's end of
            // 71 plus two.
            APSERIES_tab = new stHdrOO4Otbl
            {
                szTableName = "APSERIES",
                siNumCol = 5,
                lRecSize = 73,
                lBufSize = 90,
                pColumn = APSERIES_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = APSERIES_idx
            };

        }
    }
}
