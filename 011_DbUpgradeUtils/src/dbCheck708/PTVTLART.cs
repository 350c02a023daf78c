/*
 * Defines the PTVTLART table layout as constant data: five columns with their start and end
 * positions, two indexes, and a table record that references both lists. The constructor assembles
 * everything and GetTableDefn exposes it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck708
{
    public class PTVTLART
    {
        public List<stHdrOO4Ocol> PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }
        public stHdrOO4Otbl PTVTLART_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTVTLART_tab;
        }

        public PTVTLART()
        {
            // Positions chain as lBegPos = previous lEndPos + 2 and lEndPos = lBegPos + lMaxLen.
            // For ArtifactText that gives 30 + 1001 = 1031, so Audit starts at 1033.
            PTVTLART_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol() { siColId = 1, szName = "PtVtlArt", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 2, szName = "PtVital", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 3, szName = "VitalType", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol() { siColId = 4, szName = "ArtifactText", siType = 1, lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 },
                new stHdrOO4Ocol() { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8 }
            };

            // There are two single-column indexes, each with siFldsInKey 1. One is the unique
            // primary on siColId 1 (PtVtlArt); the other is non-unique on siColId 2 (PtVital).
            var indices = new List<stHdrOO4Oindex>();
            indices.Add(new stHdrOO4Oindex() { szTableName = "PTVTLART", siIdxId = 1, szName = "PTVTLART_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            indices.Add(new stHdrOO4Oindex() { szTableName = "PTVTLART", siIdxId = 2, szName = "PTVTLART_PTVITALKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            PTVTLART_idx = indices;
            // siNumCol 5 and siNumIdx 2 must be kept equal to the list counts by hand.
            // siPrimaryIdx 0 is the primary index's zero-based position in pIndex, and lRecSize
            // 1043 is 1041 + 2.
            PTVTLART_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTVTLART",
                siNumCol = 5,
                lRecSize = 1043,
                lBufSize = 1058,
                pColumn = PTVTLART_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTVTLART_idx
            };
        }
    }
}
