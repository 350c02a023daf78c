/*
 * Defines the DISCGRP table layout: five columns, one unique primary index on DiscGrp, and the
 * header that holds the sizes. The constructor builds the columns, then the index, then the header
 * that points at both lists. GetTableDefn hands that header to callers.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class DISCGRP
    {
        public List<stHdrOO4Ocol> DISCGRP_col { get; set; }
        public List<stHdrOO4Oindex> DISCGRP_idx { get; set; }
        public stHdrOO4Otbl DISCGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return DISCGRP_tab;
        }

        public DISCGRP()
        {
            // Description is the widest field, 51 bytes running from 9 to 60. Because of it,
            // RoundOff, Inactive and Suspend start at 62, 72 and 82, two bytes after each previous
            // end.
            DISCGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    siColId = 1, szName = "DiscGrp", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2, szName = "Description", siType = 1, lPrec = 50, lBegPos = 9, lEndPos = 60,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol
                {
                    siColId = 3, szName = "RoundOff", siType = 2, lPrec = 5, lBegPos = 62, lEndPos = 70, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 72, lEndPos = 80, lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5, szName = "Suspend", siType = 2, lPrec = 5, lBegPos = 82, lEndPos = 90, lMaxLen = 8
                }
            };

            DISCGRP_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The single key column DiscGrp gives lKeyLen 7 + 2 = 9, and siColIdxId names
                    // it by its siColId of 1.
                    szTableName = "DISCGRP", siIdxId = 1, szName = "DISCGRP_PRIMARY", siPrimary = 1, siUnique = 1,
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 }
                }
            };

            // siNumCol 5 matches the five entries in DISCGRP_col. lRecSize 92 comes from Suspend's
            // end at 90 plus two.
            DISCGRP_tab = new stHdrOO4Otbl
            {
                szTableName = "DISCGRP", siNumCol = 5, lRecSize = 92, lBufSize = 114, pColumn = DISCGRP_col,
                siNumIdx = 1, siPrimaryIdx = 0, pIndex = DISCGRP_idx
            };
        }
    }
}
