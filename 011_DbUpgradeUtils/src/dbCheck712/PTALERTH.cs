/*
 * Builds the PTALERTH table layout in its constructor: eighteen columns, two indexes and a header
 * referencing both lists, returned as one shared object by GetTableDefn. The columns are PTALERT's
 * seventeen in the same order behind a new leading PtAlertH column. Each of those therefore has a
 * siColId one higher and offsets 10 bytes higher than in PTALERT; for instance, SNOCode moves from
 * 5423..5442 to 5433..5452. The primary index comes first here, followed by one secondary key on
 * PtAlert and Audit.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class PTALERTH 
    {
        /// <summary>
        /// Column list shared by reference with pColumn in the header; index entries name its
        /// columns by siColId, 1 to 18.
        /// </summary>
        public List<stHdrOO4Ocol> PTALERTH_col { get; set; }
        public List<stHdrOO4Oindex> PTALERTH_idx { get; set; }
        /// <summary>
        /// Header object whose pColumn and pIndex point at the two lists above rather than at
        /// copies of them.
        /// </summary>
        public stHdrOO4Otbl PTALERTH_tab { get; set; }

        /// <summary>
        /// Returns the header instance built by the constructor, so callers see any later changes
        /// made to it.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTALERTH_tab;
        }

        /// <summary>
        /// The lists are assigned before the header because the header captures them when it is
        /// created.
        /// </summary>
        public PTALERTH()
        {
            // Widths follow the same pattern as PTALERT: 8 bytes for siType 2 and 12 columns, and
            // lPrec + 1 for siType 1 columns such as Note (4000 to 4001) and Reaction (1000 to
            // 1001).
            PTALERTH_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    // PtAlertH fills 0..8, so PtAlert starts at 8 + 2 = 10. Every later column
                    // keeps the same two-byte gap after the previous lEndPos.
                    siColId = 1,
                    szName = "PtAlertH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "PtAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Patient",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "AlertType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "MedAlert",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 50,
                    lEndPos = 306,
                    lMaxLen = 256
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Status",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 308,
                    lEndPos = 316,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "OnsetDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 318,
                    lEndPos = 326,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 9,
                    szName = "Note",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 328,
                    lEndPos = 4329,
                    lMaxLen = 4001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 10,
                    szName = "Reaction",
                    siType = 1,
                    lPrec = 1000,
                    lBegPos = 4331,
                    lEndPos = 5332,
                    lMaxLen = 1001
                },
                new stHdrOO4Ocol()
                {
                    siColId = 11,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 5334,
                    lEndPos = 5342,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 12,
                    szName = "User",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5344,
                    lEndPos = 5352,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 13,
                    szName = "AddDateTime",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 5354,
                    lEndPos = 5362,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 14,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5364,
                    lEndPos = 5372,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 15,
                    szName = "eRxSyncAudit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 5374,
                    lEndPos = 5382,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 16,
                    szName = "RcopiaID",
                    siType = 1,
                    lPrec = 32,
                    lBegPos = 5384,
                    lEndPos = 5417,
                    lMaxLen = 33
                },
                new stHdrOO4Ocol()
                {
                    siColId = 17,
                    szName = "NDCID",
                    siType = 1,
                    lPrec = 11,
                    lBegPos = 5419,
                    lEndPos = 5431,
                    lMaxLen = 12
                },
                new stHdrOO4Ocol()
                {
                    siColId = 18,
                    szName = "SNOCode",
                    siType = 1,
                    lPrec = 18,
                    lBegPos = 5433,
                    lEndPos = 5452,
                    lMaxLen = 19
                }
            };
            PTALERTH_idx = new List<stHdrOO4Oindex>()
            {
                new stHdrOO4Oindex()
                {
                    // PTALERTH_PRIMARY keys on PtAlertH alone, 8 + 2 = 10 bytes.
                    // PTALERTH_PTALERTKEY combines PtAlert (2) and Audit (14), two 8-byte fields
                    // for an lKeyLen of 2 × 10 = 20, and has siUnique 0.
                    szTableName = "PTALERTH",
                    siIdxId = 1,
                    szName = "PTALERTH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]
                    {
                        1,
                    }
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "PTALERTH",
                    siIdxId = 2,
                    szName = "PTALERTH_PTALERTKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]
                    {
                        2,
                        14,
                    }
                },
            };
            // siNumCol 18 and siNumIdx 2 equal the list sizes, and siPrimaryIdx 0 selects the
            // first index entry, PTALERTH_PRIMARY. lRecSize 5454 is SNOCode's lEndPos, 5452, plus
            // 2, exactly 10 more than PTALERT's 5444.
            PTALERTH_tab = new stHdrOO4Otbl()
            {
                szTableName = "PTALERTH",
                siNumCol = 18,
                lRecSize = 5454,
                lBufSize = 5526,
                pColumn = PTALERTH_col,
                siNumIdx = 2,
                siPrimaryIdx = 0,
                pIndex = PTALERTH_idx,
            };
        }
    }
}
