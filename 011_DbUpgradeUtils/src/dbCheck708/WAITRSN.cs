/*
 * Holds the four-column WAITRSN table definition keyed by WaitRsn, which the constructor turns
 * into the descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class WAITRSN
    {
        /// <summary>
        /// WaitRsn here has the same lPrec of 6 and lMaxLen of 7 as the WaitRsn columns in WAITLIST
        /// and WAITLHIS. Widening it in one definition leaves the others out of step.
        /// </summary>
        public List<stHdrOO4Ocol> WAITRSN_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol {siColId =      1, szName = "WaitRsn", siType =     96, lPrec =      6, lBegPos =      0, lEndPos =      7, lMaxLen =      7},
            new stHdrOO4Ocol {siColId =      2, szName = "Description", siType =      1, lPrec =     30, lBegPos =      9, lEndPos =     40, lMaxLen =     31},
            new stHdrOO4Ocol {siColId =      3, szName = "DefaultPri", siType =      2, lPrec =      5, lBegPos =     42, lEndPos =     50, lMaxLen =      8},
            new stHdrOO4Ocol {siColId =      4, szName = "ExpiryDays", siType =      2, lPrec =      5, lBegPos =     52, lEndPos =     60, lMaxLen =      8},
        };

        /// <summary>
        /// lKeyLen 9 is WaitRsn's span of 7 plus two, following the same rule as the 10 used for
        /// keys that span 8.
        /// </summary>
        public List<stHdrOO4Oindex> WAITRSN_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex {szTableName = "WAITRSN", siIdxId =      1, szName = "WAITRSN_PRIMARY", siPrimary =      1, siUnique =      1, siFldsInKey =      1, lKeyLen =      9, siColIdxId = new short[] {      1} },
        };

        public stHdrOO4Otbl WAITRSN_tab { get; set; }

        public WAITRSN()
        {
            // lRecSize 62 is ExpiryDays' lEndPos of 60 plus two. siPrimaryIdx 0 points at the only
            // index entry.
            WAITRSN_tab = new stHdrOO4Otbl
            {
                szTableName = "WAITRSN",
                siNumCol = 4,
                lRecSize = 62,
                lBufSize = 74,
                pColumn = WAITRSN_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = WAITRSN_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return WAITRSN_tab;
        }
    }
}
