/*
 * Holds the MTESTRES table definition: fifteen columns, an index on the second column and a
 * primary index on the first. The constructor assembles them into the table record that
 * GetTableDefn returns. Each column starts two bytes after the previous one ends. So lRecSize,
 * every position and every lKeyLen can be checked by adding up lMaxLen values, and any mismatch
 * means the figures no longer describe one consistent record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class MTESTRES
    {
        /// <summary>
        /// The column list runs in siColId order from 1 to 15. siColIdxId entries in the indexes
        /// name these siColId values, not zero-based list positions.
        /// </summary>
        public List<stHdrOO4Ocol> MTESTRES_col { get; set; }
        public List<stHdrOO4Oindex> MTESTRES_idx { get; set; }
        public stHdrOO4Otbl MTESTRES_tab { get; set; }
        /// <summary>
        /// Gives callers the record assembled at the end of the constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return MTESTRES_tab;
        }

        public MTESTRES()
        {
            // ResultValue starts at 70, two bytes after AnalysisDateTime ends at 68. Its lMaxLen
            // of 256 takes it to 326, so ResultUnits starts at 328.
            MTESTRES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "MTestRes", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "MTestReq", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "ResultNumber", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "LOINC", siType = 96, lPrec = 7, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "MTestLab", siType = 2, lPrec = 10, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "ObservationDateTime", siType = 12, lPrec = 1, lBegPos = 50, lEndPos = 58, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 7, szName = "AnalysisDateTime", siType = 12, lPrec = 1, lBegPos = 60, lEndPos = 68, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 8, szName = "ResultValue", siType = 1, lPrec = 255, lBegPos = 70, lEndPos = 326, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 9, szName = "ResultUnits", siType = 1, lPrec = 255, lBegPos = 328, lEndPos = 584, lMaxLen = 256 },
                new stHdrOO4Ocol { siColId = 10, szName = "ReferenceRange", siType = 1, lPrec = 60, lBegPos = 586, lEndPos = 647, lMaxLen = 61 },
                new stHdrOO4Ocol { siColId = 11, szName = "Abnormal", siType = 1, lPrec = 15, lBegPos = 649, lEndPos = 665, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 12, szName = "Status", siType = 1, lPrec = 15, lBegPos = 667, lEndPos = 683, lMaxLen = 16 },
                new stHdrOO4Ocol { siColId = 13, szName = "Note", siType = 1, lPrec = 4000, lBegPos = 685, lEndPos = 4686, lMaxLen = 4001 },
                new stHdrOO4Ocol { siColId = 14, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 4688, lEndPos = 4696, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 15, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 4698, lEndPos = 4706, lMaxLen = 8 }
            };

            MTESTRES_idx = new List<stHdrOO4Oindex>();
            // The key column, siColId 2 (MTestReq), has lMaxLen 8, giving lKeyLen 10.
            MTESTRES_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTRES", siIdxId = 1, szName = "MTESTRES_MTESTREQKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 2 } });
            MTESTRES_idx.Add(new stHdrOO4Oindex { szTableName = "MTESTRES", siIdxId = 2, szName = "MTESTRES_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // The last column ends at 4706, so lRecSize is 4708. siPrimaryIdx 1 selects
            // MTESTRES_PRIMARY, the second entry in MTESTRES_idx.
            MTESTRES_tab = new stHdrOO4Otbl { szTableName = "MTESTRES", siNumCol = 15, lRecSize = 4708, lBufSize = 4754, pColumn = MTESTRES_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = MTESTRES_idx };
        }

    }
}
