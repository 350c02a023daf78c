/*
 * Describes a seven-column table that repeats PTSTAGE's columns with an extra PtStage column in
 * second place, plus three indexes. The constructor builds everything and GetTableDefn returns the
 * header.
 */
namespace DbUpgradeUtils.dbCheck705
{
    using System.Collections.Generic;
    using DbUpgradeUtils.dbCheckShared;

    public class PTSTAGEH
    {
        public List<stHdrOO4Ocol> PTSTAGEH_col { get; set; }
        public List<stHdrOO4Oindex> PTSTAGEH_idx { get; set; }
        public stHdrOO4Otbl PTSTAGEH_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PTSTAGEH_tab;
        }

        public PTSTAGEH()
        {
            // The inserted PtStage column moves every later column ten bytes past its PTSTAGE
            // position; for example, StageCode moves from 30 to 40. The two-byte StageCode still
            // leaves StageStart starting at 44.
            PTSTAGEH_col = new List<stHdrOO4Ocol>
                           {
                               new stHdrOO4Ocol {siColId = 1, szName = "PtStageH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 2, szName = "PtStage", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 3, szName = "Appointment", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 4, szName = "StageSet", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 5, szName = "StageCode", siType = 96, lPrec = 1, lBegPos = 40, lEndPos = 42, lMaxLen = 2},
                               new stHdrOO4Ocol {siColId = 6, szName = "StageStart", siType = 12, lPrec = 1, lBegPos = 44, lEndPos = 52, lMaxLen = 8},
                               new stHdrOO4Ocol {siColId = 7, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 54, lEndPos = 62, lMaxLen = 8},

                           };

            PTSTAGEH_idx = new List<stHdrOO4Oindex>();
            // Appointment is siColId 3 here rather than 2, since the one-based ids follow column
            // order after the inserted PtStage.
            PTSTAGEH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 1, szName = "PTSTAGEH_APPTKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 3 } } );
            PTSTAGEH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 2, szName = "PTSTAGEH_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } } );
            // This index on PtStage (siColId 2) is non-unique, so several rows may carry the same
            // PtStage value.
            PTSTAGEH_idx.Add( new stHdrOO4Oindex { szTableName = "PTSTAGEH", siIdxId = 3, szName = "PTSTAGEH_PTSTAGEKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } } );

            // lRecSize is Audit's end plus two (62 + 2 = 64). siPrimaryIdx 1 is the zero-based
            // position of PTSTAGEH_PRIMARY among the three Add calls above, so reordering them
            // means updating it.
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
