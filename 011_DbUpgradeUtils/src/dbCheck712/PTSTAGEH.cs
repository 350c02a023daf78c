/*
 * Describes PTSTAGEH: the PTSTAGE columns preceded by a PtStageH key, giving seven columns. It
 * also defines three indexes and a header, all built in the constructor and returned by
 * GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

        public PTSTAGEH() 
        {
            // The extra leading column shifts every PTSTAGE offset by 10, so StageCode sits at 40
            // to 42 and StageStart at 44 to 52. Every siColId is one higher than in PTSTAGE.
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

            // Keys use siColId values: 3 is Appointment, 1 is PtStageH and 2 is PtStage. Only the
            // primary entry is unique, so rows may share a PtStage or Appointment value.
            PTSTAGEH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 1, szName = "PTSTAGEH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 2, szName = "PTSTAGEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } },
                new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 3, szName = "PTSTAGEH_PTSTAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } }
            };

            // siPrimaryIdx 1 is the zero-based position of PTSTAGEH_PRIMARY in the list, not its
            // siIdxId. lRecSize 64 is Audit's end, 62, plus the two-byte gap.
            PTSTAGEH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTSTAGEH", siNumCol = 7, lRecSize = 64, lBufSize = 90, pColumn = PTSTAGEH_col,
                siNumIdx = 3, siPrimaryIdx = 1, pIndex = PTSTAGEH_idx
            };
        }

        /// <summary>
        /// Returns the header built by the constructor without rebuilding it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn() { return PTSTAGEH_tab; }
    }
}
