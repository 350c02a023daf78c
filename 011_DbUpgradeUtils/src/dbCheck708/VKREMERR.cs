/*
 * Defines the three-column VKREMERR table and its one primary index on Code, which the constructor
 * packages into the descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck708
{
    public class VKREMERR
    {
        public List<stHdrOO4Ocol> VKREMERR_col { get; set; } = new List<stHdrOO4Ocol>()
        {
            new stHdrOO4Ocol {siColId =      1, szName = "Code", siType =     96, lPrec =      4, lBegPos =      0, lEndPos =      5, lMaxLen =      5},
            new stHdrOO4Ocol {siColId =      2, szName = "Description", siType =      1, lPrec =    200, lBegPos =      7, lEndPos =    208, lMaxLen =    201},
            new stHdrOO4Ocol {siColId =      3, szName = "Inactive", siType =      2, lPrec =      5, lBegPos =    210, lEndPos =    218, lMaxLen =      8},
        };

        /// <summary>
        /// lKeyLen 7 comes from Code's span, 5 minus 0, plus two. Because Code spans only 5, this
        /// key is shorter than the 10 used where the key column spans 8.
        /// </summary>
        public List<stHdrOO4Oindex> VKREMERR_idx { get; set; } = new List<stHdrOO4Oindex>()
        {
            new stHdrOO4Oindex {szTableName = "VKREMERR", siIdxId =      1, szName = "VKREMERR_PRIMARY", siPrimary =      1, siUnique =      1, siFldsInKey =      1, lKeyLen =      7, siColIdxId = new short[] {      1} },
        };

        public stHdrOO4Otbl VKREMERR_tab { get; set; }

        public VKREMERR()
        {
            // lRecSize 220 is Inactive's lEndPos of 218 plus two. siPrimaryIdx 0 points at the
            // only index entry.
            VKREMERR_tab = new stHdrOO4Otbl
            {
                szTableName = "VKREMERR",
                siNumCol = 3,
                lRecSize = 220,
                lBufSize = 226,
                pColumn = VKREMERR_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = VKREMERR_idx
            };
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return VKREMERR_tab;
        }
    }
}
