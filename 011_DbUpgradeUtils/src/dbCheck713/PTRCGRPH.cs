/*
 * Describes PTRCGRPH, which carries PTRCGRP's columns plus a leading PtRcGrpH column, with one
 * unique primary index and one non-unique two-column key. The constructor fills the column list,
 * then the index list, then a header that references both, and GetTableDefn returns that header.
 */
using DbUpgradeUtils.dbCheckShared;
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck713
{
    public class PTRCGRPH
    {
        public List<stHdrOO4Ocol> PTRCGRPH_col { get; set; }
        public List<stHdrOO4Oindex> PTRCGRPH_idx { get; set; }
        public stHdrOO4Otbl PTRCGRPH_tab { get; set; }

        /// <summary>
        /// Returns the PTRCGRPH_tab property as it stands; only the constructor builds the
        /// definition.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return PTRCGRPH_tab;
        }

        public PTRCGRPH()
        {
            // Six type 2 columns of 8 bytes each, spaced 10 apart, put Audit at 50 to 58.
            PTRCGRPH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PtRcGrpH", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "PtRcGrp", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Patient", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "RcGroup", siType = 2, lPrec = 10, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 5, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 40, lEndPos = 48, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 6, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 50, lEndPos = 58, lMaxLen = 8 }
            };
            PTRCGRPH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // PTRCGRPH_PRIMARY keys siColId 1, which is PtRcGrpH, and sits at list
                    // position 0, the value held in siPrimaryIdx.
                    szTableName = "PTRCGRPH", siIdxId = 1, szName = "PTRCGRPH_PRIMARY",
                    siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                },
                new stHdrOO4Oindex
                {
                    szTableName = "PTRCGRPH", siIdxId = 2, szName = "PTRCGRPH_PTRCGRPKEY",
                    siPrimary = 0, siUnique = 0, siFldsInKey = 2, lKeyLen = 20,
                    siColIdxId = new short[] { 2, 3 }
                }
            };
            // The second key, on PtRcGrp and Patient, gets lKeyLen 20, the sum of two lPrec values
            // of 10. lRecSize 60 is 58 plus 2. Adding a column requires updating siNumCol as well
            // as the positions of every later column.
            PTRCGRPH_tab = new stHdrOO4Otbl
            {
                szTableName = "PTRCGRPH", siNumCol = 6, lRecSize = 60, lBufSize = 90,
                pColumn = PTRCGRPH_col, siNumIdx = 2, siPrimaryIdx = 0, pIndex = PTRCGRPH_idx
            };
        }
    }
}
