/*
 * Describes the POLICYCO table: a GovPolicy code with a Type and a Description. The constructor
 * builds its columns, one unique primary index and the table record that GetTableDefn returns.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class POLICYCO
    {
        public List<stHdrOO4Ocol> POLICYCO_col { get; set; }
        public List<stHdrOO4Oindex> POLICYCO_idx { get; set; }
        public stHdrOO4Otbl POLICYCO_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLICYCO_tab;
        }

        public POLICYCO()
        {
            // Description here is siType 96 with lMaxLen 31, one past its lPrec of 30. Type, as
            // siType 2, takes 8 and starts at 9, after GovPolicy's 7 and a gap of 2.
            POLICYCO_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "GovPolicy", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Type", siType = 2, lPrec = 5, lBegPos = 9, lEndPos = 17, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 96, lPrec = 30, lBegPos = 19, lEndPos = 50, lMaxLen = 31 },
            };

            POLICYCO_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                { 
                    // lKeyLen 9 covers GovPolicy's lMaxLen of 7 plus the gap of 2; siColIdxId 1 is
                    // GovPolicy's siColId.
                    szTableName = "POLICYCO", siIdxId = 1, szName = "POLICYCO_PRIMARY", siPrimary = 1, siUnique = 1, 
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } 
                },
            };

            // lRecSize 52 is Description's lEndPos of 50 plus 2.
            POLICYCO_tab = new stHdrOO4Otbl
            {
                szTableName = "POLICYCO",
                siNumCol = 3,
                lRecSize = 52,
                lBufSize = 62,
                pColumn = POLICYCO_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLICYCO_idx
            };
        }
    }
}
