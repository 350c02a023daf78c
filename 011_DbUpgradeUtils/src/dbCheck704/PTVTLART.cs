/*
 * Holds a hard-coded definition of the PTVTLART table: five columns with byte offsets, a primary
 * index and one secondary index, and a header that ties them together. The constructor builds the
 * three in that order, and GetTableDefn returns the header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck704
{
    public class PTVTLART
    {
        public List<stHdrOO4Ocol>? PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex>? PTVTLART_idx { get; set; }
        public stHdrOO4Otbl? PTVTLART_tab { get; set; }

        /// <summary>
        /// Returns the constructor-built header; the ! does not guard against a null set later
        /// through the setter.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLART_tab!;
        }

        public PTVTLART()
        {
            // Offsets step by lMaxLen plus a 2-byte gap. The 1001-byte ArtifactText (lPrec 1000 +
            // 1) runs from 30 to 1031, which moves Audit to 1033.
            PTVTLART_col = new()
            {
                new() { siColId = 1, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new() { siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new() { siColId = 4, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 },
                new() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8 },
            };

            List<stHdrOO4Oindex> PTVTLART_idx = [];
            PTVTLART_idx.Add(new()
            {
                szTableName = "PTVTLART",
                siIdxId = 1,
                szName = "PTVTLART_PRIMARY",
                siPrimary = 1,
                siUnique = 1,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [1]
            });
            // Like the primary, this index has one column and lKeyLen 10; it keys on siColId 2,
            // PtVital.
            PTVTLART_idx.Add(new()
            {
                szTableName = "PTVTLART",
                siIdxId = 2,
                szName = "PTVTLART_PTVITALKEY",
                siPrimary = 0,
                siUnique = 0,
                siFldsInKey = 1,
                lKeyLen = 10,
                siColIdxId = [2]
            });
            // Sets the property; the bare name above refers only to the local list.
            this.PTVTLART_idx = PTVTLART_idx;

            // siPrimaryIdx 0 points at the first list entry, PTVTLART_PRIMARY. lRecSize 1043 is
            // Audit's end at 1041 plus 2.
            PTVTLART_tab = new()
            {
                szTableName = "PTVTLART",
                siNumCol = 5,
                lRecSize = 1043,
                lBufSize = 1058,
                pColumn = PTVTLART_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLART_idx,
            };
        }
    }
}
