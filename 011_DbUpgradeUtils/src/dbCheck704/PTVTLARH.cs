/*
 * Describes the PTVTLARH table in literal form: six columns, three indexes and a header, built in
 * that order by the constructor and returned by GetTableDefn. Its columns are PTVTLART's with a
 * PtVtlArH column placed in front, so each shared column sits 10 bytes later here.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTVTLARH
    {
        public List<stHdrOO4Ocol>? PTVTLARH_col { get; set; }
        public List<stHdrOO4Oindex>? PTVTLARH_idx { get; set; }
        public stHdrOO4Otbl? PTVTLARH_tab { get; set; }

        /// <summary>
        /// The ! suppresses only the compiler warning; a null assigned through the public setter is
        /// returned unchanged.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLARH_tab!;
        }

        public PTVTLARH()
        {
            // ArtifactText takes 1001 bytes (lPrec 1000 plus 1), so it spans 40 to 1041 and Audit
            // begins at 1043 after the 2-byte gap.
            PTVTLARH_col = new()
            {
                new() { siColId = 1, szName = "PtVtlArH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new() { siColId = 5, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
                new() { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1043, lEndPos = 1051, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> PTVTLARH_idx = [];
            // The primary index is first in the list, so the header's siPrimaryIdx is 0.
            PTVTLARH_idx.Add(new()
            {
                szTableName = "PTVTLARH",
                siIdxId = 1,
                szName = "PTVTLARH_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1]
            });
            // PtVital is siColId 3 here, not 2 as in PTVTLART, because of the extra leading
            // column.
            PTVTLARH_idx.Add(new()
            {
                szTableName = "PTVTLARH",
                siIdxId = 2,
                szName = "PTVTLARH_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [3]
            });
            PTVTLARH_idx.Add(new()
            {
                szTableName = "PTVTLARH",
                siIdxId = 3,
                szName = "PTVTLARH_PTVTLARTKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [2]
            });
            // Copies the local list into the property, which the bare name above does not touch.
            this.PTVTLARH_idx = PTVTLARH_idx;

            // lRecSize 1053 is Audit's lEndPos 1051 plus 2. siNumCol 6 and siNumIdx 3 must be kept
            // equal to the list counts by hand.
            PTVTLARH_tab = new()
            {
                szTableName = "PTVTLARH",
                siNumCol = 6,
                lRecSize = 1053,
                lBufSize = 1074,
                pColumn = PTVTLARH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = PTVTLARH_idx,
            };
        }
    }
}
