/*
 * Describes the PTSTAGEH table with literal values. Its columns repeat PTSTAGE's columns behind a
 * new leading PtStageH column, and there are three single-column indexes. The constructor fills
 * both lists before creating the table entry that references them. GetTableDefn returns that
 * entry.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGEH_tab;
        }

        /// <summary>
        /// The 10-byte PtStageH slot at the front moves every column shared with PTSTAGE 10 bytes
        /// later. For example, StageCode goes from 30–32 to 40–42, and the record grows from 54 to
        /// 64 bytes.
        /// </summary>
        public PTSTAGEH()
        {
            // Populate PTSTAGEH_col
            PTSTAGEH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtStageH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "StageCode", siType = 96, lPrec = 1, lBegPos = 40, lEndPos = 42, lMaxLen = 2 },
                new stHdrOO4Ocol { siColId = 6, szName = "StageStart", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8 }
            };

            // Populate PTSTAGEH_idx
            PTSTAGEH_idx = new List<stHdrOO4Oindex>();
            // Appointment is siColId 3 here, one higher than in PTSTAGE, because every id shifted
            // when the leading column was added.
            PTSTAGEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 1, szName = "PTSTAGEH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } });
            PTSTAGEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 2, szName = "PTSTAGEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });
            // This is a non-unique key on column 2, PtStage. With the primary index second in the
            // list, siPrimaryIdx stays 1 and siNumIdx is 3.
            PTSTAGEH_idx.Add(new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 3, szName = "PTSTAGEH_PTSTAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });

            // Populate PTSTAGEH_tab
            PTSTAGEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGEH",
                siNumCol = 7,
                lRecSize = 64,
                lBufSize = 90,
                pColumn = PTSTAGEH_col,
                siNumIdx = 3,
                siPrimaryIdx = 1,
                pIndex = PTSTAGEH_idx
            };
        }
    }
}
