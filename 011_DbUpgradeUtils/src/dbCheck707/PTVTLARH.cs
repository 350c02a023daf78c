/*
 * Describes the PTVTLARH table as data, with six columns, three indexes and a table descriptor.
 * All of it is built in the constructor and handed out by GetTableDefn. The fixed-width column
 * positions matter, because a long text column moves every column after it.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    /// <summary>
    /// PTVTLARH - Vital Artifact History File
    /// </summary>
    public class PTVTLARH
    {
        public List<stHdrOO4Ocol> PTVTLARH_col { get; set; }
        public List<stHdrOO4Oindex> PTVTLARH_idx { get; set; }
        public stHdrOO4Otbl PTVTLARH_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn() { return this.PTVTLARH_tab; }

        public PTVTLARH()
        {
            // ArtifactText shows how the text columns (siType 1) are sized here: lMaxLen is lPrec
            // + 1, so 1000 becomes 1001. It therefore spans 40 to 1041, and Audit begins two bytes
            // later at 1043. The other columns keep the 8-byte width with a 10-byte step.
            this.PTVTLARH_col = new List<stHdrOO4Ocol> {
                new stHdrOO4Ocol {
                    siColId = 1, szName = "PtVtlArH", siType = 2,
                    lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 2, szName = "PtVtlArt", siType = 2,
                    lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 3, szName = "PtVital", siType = 2,
                    lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 4, szName = "VitalType", siType = 2,
                    lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol {
                    siColId = 5, szName = "ArtifactText", siType = 1,
                    lPrec = 1000, lBegPos = 40, lEndPos = 1041, lMaxLen = 1001 },
                new stHdrOO4Ocol {
                    siColId = 6, szName = "Audit", siType = 2,
                    lPrec = 10, lBegPos = 1043, lEndPos = 1051, lMaxLen = 8 },
            };

            // The primary index is added first here, so its zero-based position is 0, matching
            // siPrimaryIdx 0 below.
            this.PTVTLARH_idx = new List<stHdrOO4Oindex>();
            this.PTVTLARH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLARH", siIdxId = 1,
                szName = "PTVTLARH_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 1 }
            });
            // siColIdxId holds siColId values. This index keys on column 3 (PtVital), while the
            // next one keys on column 2 (PtVtlArt).
            this.PTVTLARH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLARH", siIdxId = 2,
                szName = "PTVTLARH_PTVITALKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 3 }
            });
            this.PTVTLARH_idx.Add(new stHdrOO4Oindex {
                szTableName = "PTVTLARH", siIdxId = 3,
                szName = "PTVTLARH_PTVTLARTKEY",
                siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10,
                siColIdxId = new short[] { 2 }
            });

            // lRecSize 1053 is Audit's lEndPos 1051 plus 2. siNumCol 6 and siNumIdx 3 match the
            // list counts and must follow any change to them.
            this.PTVTLARH_tab = new stHdrOO4Otbl {
                szTableName = "PTVTLARH",
                siNumCol = 6,
                lRecSize = 1053,
                lBufSize = 1074,
                pColumn = this.PTVTLARH_col,
                siNumIdx = 3,
                siPrimaryIdx = 0,
                pIndex = this.PTVTLARH_idx,
            };
        }
    }
}
