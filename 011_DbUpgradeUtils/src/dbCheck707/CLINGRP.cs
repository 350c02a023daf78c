/*
 * Sets up the CLINGRP table definition: a ClinGrp key column, a 31-byte Description and one
 * primary index. The constructor builds the lists first because the header refers to them.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck707
{
    public class CLINGRP
    {
        public List<stHdrOO4Ocol> CLINGRP_col { get; set; }
        public List<stHdrOO4Oindex> CLINGRP_idx { get; set; }
        public stHdrOO4Otbl CLINGRP_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CLINGRP_tab;
        }

        public CLINGRP()
        {
            CLINGRP_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1, szName = "ClinGrp", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 10, lEndPos = 41, lMaxLen = 31 }
            };

            CLINGRP_idx = new List<stHdrOO4Oindex>();
            // lKeyLen 10 is ClinGrp's lMaxLen 8 plus 2.
            CLINGRP_idx.Add(new stHdrOO4Oindex { szTableName = "CLINGRP", siIdxId = 1, szName = "CLINGRP_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 1 } });

            // Description runs from 10 to 41, so lRecSize is 41 plus 2, which is 43. siNumCol 2
            // must match the number of entries in CLINGRP_col.
            CLINGRP_tab = new stHdrOO4Otbl { szTableName = "CLINGRP", siNumCol = 2, lRecSize = 43, lBufSize = 46, pColumn = CLINGRP_col, siNumIdx = 1, siPrimaryIdx = 0, pIndex = CLINGRP_idx };

        }
    }
}
