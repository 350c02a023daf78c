/*
 * Supplies the literal schema of the PTVTLERR table: six columns, a primary index and an index on
 * PtVital, gathered into a header. The constructor fills columns, then indexes, then the header
 * that refers to both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTVTLERR
    {
        public List<stHdrOO4Ocol>? PTVTLERR_col { get; set; }
        public List<stHdrOO4Oindex>? PTVTLERR_idx { get; set; }
        public stHdrOO4Otbl? PTVTLERR_tab { get; set; }

        /// <summary>
        /// The ! silences only the nullable warning; a null stored through the public setter is
        /// returned as is.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLERR_tab!;
        }

        public PTVTLERR()
        {
            // This table has two text columns. ErrorCode takes 21 bytes (lPrec 20 + 1), spanning
            // 30 to 51, and ErrorText takes 1001 bytes starting at 53, so Audit lands at 1056
            // rather than at a multiple of 10.
            PTVTLERR_col = new()
            {
                new() { siColId = 1, szName = "PtVtlErr", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "ErrorCode", siType = 1, lPrec = 20, lBegPos = 30, lEndPos = 51, lMaxLen = 21 },
                new() { siColId = 5, szName = "ErrorText", siType = 1, lPrec = 1000, lBegPos = 53, lEndPos = 1054, lMaxLen = 1001 },
                new() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1056, lEndPos = 1064, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> PTVTLERR_idx = [];
            PTVTLERR_idx.Add(new()
            {
                szTableName = "PTVTLERR",
                siIdxId = 1,
                szName = "PTVTLERR_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1]
            });
            // Keys on siColId 2, PtVital; siFldsInKey 1 matches the single-entry siColIdxId.
            PTVTLERR_idx.Add(new()
            {
                szTableName = "PTVTLERR",
                siIdxId = 2,
                szName = "PTVTLERR_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [2]
            });
            // Needed because the local list shadows the property of the same name; without it the
            // property stays null.
            this.PTVTLERR_idx = PTVTLERR_idx;

            // lRecSize 1066 is Audit's lEndPos 1064 plus 2. siPrimaryIdx 0 is the list position of
            // PTVTLERR_PRIMARY.
            PTVTLERR_tab = new()
            {
                szTableName = "PTVTLERR",
                siNumCol = 6,
                lRecSize = 1066,
                lBufSize = 1082,
                pColumn = PTVTLERR_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLERR_idx,
            };
        }
    }
}
