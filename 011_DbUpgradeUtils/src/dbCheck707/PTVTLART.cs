/*
 * Describes the PTVTLART table as data, with five columns, two indexes and a table descriptor. The
 * constructor builds them in that order so the table descriptor can take the finished lists.
 * GetTableDefn returns the result.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// PTVTLART - Vital Artifact File
    /// </summary>
    public class PTVTLART
    {
        public List<stHdrOO4Ocol> PTVTLART_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLART_idx { get; set; }
        public stHdrOO4Otbl PTVTLART_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PTVTLART_tab; }

        public PTVTLART()
        {
            // The layout matches PTVTLARH except that there is no leading history id, so every
            // position is 10 lower. ArtifactText (lMaxLen 1001 = lPrec 1000 + 1) runs from 30 to
            // 1031, and Audit starts at 1033.
            this.PTVTLART_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "PtVtlArt", siType = 2,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "PtVital", siType = 2,
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "VitalType", siType = 2,
                    lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "ArtifactText", siType = 1,
                    lPrec = 1000, lBegPos = 30, lEndPos = 1031, lMaxLen = 1001 },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "Audit", siType = 2,
                    lPrec = 10, lBegPos = 1033, lEndPos = 1041, lMaxLen = 8 },
            };

            // The primary index sits first, at zero-based position 0, which is the value used for
            // siPrimaryIdx.
            this.PTVTLART_idx = new List<stHdrOO4Oindex>();
            this.PTVTLART_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLART", siIdxId = 1,
                szName = "PTVTLART_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // Keys on siColId 2, PtVital. The key is one field, so lKeyLen is 10.
            this.PTVTLART_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLART", siIdxId = 2,
                szName = "PTVTLART_PTVITALKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lRecSize 1043 is Audit's lEndPos 1041 plus 2. siNumCol 5 and siNumIdx 2 must equal
            // the list counts.
            this.PTVTLART_tab = new stHdrOO4Otbl {
                szTableName = "PTVTLART",
                siNumCol = 5,
                lRecSize = 1043,
                lBufSize = 1058,
                pColumn = this.PTVTLART_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = this.PTVTLART_idx,
            };
        }
    }
}
