/*
 * Builds the fixed description of the STAGE table: six columns keyed by a unique primary index on
 * Code, returned as a header from GetTableDefn.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck202401
{
    public class STAGE
    {
        /// <summary>
        /// Code and Description are siType 96, with lMaxLen one more than lPrec (6 gives 7, 30
        /// gives 31). The four siType 2 columns take 8 bytes each whether lPrec is 5 or 10.
        /// </summary>
        public List<stHdrOO4Ocol> STAGE_col { get; set; }
        public List<stHdrOO4Oindex> STAGE_idx { get; set; }
        public stHdrOO4Otbl STAGE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn() { return (STAGE_tab); }

        /// <summary>
        /// Every call builds new lists, so separate STAGE objects share no state.
        /// </summary>
        public STAGE()
        {
            // Columns
            STAGE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 96, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "DefaultUnits", siType = 2, lPrec = 10, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "HasAppoint", siType = 2, lPrec = 5, lBegPos = 52, lEndPos = 60, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "DefaultMinutes", siType = 2, lPrec = 10, lBegPos = 62, lEndPos = 70, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 72, lEndPos = 80, lMaxLen = 8 }
            };

            // Indexes
            var idx = new List<stHdrOO4Oindex>();

            // lKeyLen 9 is Code's lMaxLen 7 plus 2.
            idx.Add(new stHdrOO4Oindex
            {
                szTableName = "STAGE", siIdxId = 1, szName = "STAGE_PRIMARY",
                siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9,
                siColIdxId = new short[] { 1 }
            });

            // The header's lRecSize 82 is BkgColor's lEndPos 80 plus 2. lBufSize 106 is a separate
            // literal that no value here derives.
            STAGE_idx = idx;

            // Table definition
            STAGE_tab = new stHdrOO4Otbl
            {
                szTableName = "STAGE",
                siNumCol = 6,
                lRecSize = 82,
                lBufSize = 106,
                pColumn = STAGE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = STAGE_idx
            };
        }
    }
}
