/*
 * Describes the three-column POLFEES table, whose primary key is the pair PolIns and BillDoctor.
 * The constructor fills the lists, and GetTableDefn returns the table record that refers to them.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class POLFEES
    {
        public List<stHdrOO4Ocol> POLFEES_col { get; set; }
        public List<stHdrOO4Oindex> POLFEES_idx { get; set; }
        public stHdrOO4Otbl POLFEES_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return POLFEES_tab;
        }

        public POLFEES()
        {
            POLFEES_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "PolIns", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 2, szName = "BillDoctor", siType = 96, lPrec = 10, lBegPos = 10, lEndPos = 21, lMaxLen = 11 },
                new stHdrOO4Ocol { siColId = 3, szName = "Fee", siType = 96, lPrec = 6, lBegPos = 23, lEndPos = 30, lMaxLen = 7 },
            };

            POLFEES_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                { 
                    // For this composite key, siFldsInKey 2 matches the two entries in siColIdxId.
                    // lKeyLen 23 adds PolIns's slot (8 plus 2) to BillDoctor's (11 plus 2), which
                    // equals Fee's lBegPos.
                    szTableName = "POLFEES", siIdxId = 1, szName = "POLFEES_PRIMARY", siPrimary = 1, siUnique = 1, 
                    siFldsInKey = 2, lKeyLen = 23, siColIdxId = new short[] { 1, 2 } 
                },
            };

            // lRecSize 32 is Fee's lEndPos of 30 plus 2; siPrimaryIdx 0 points at the only index
            // in the list.
            POLFEES_tab = new stHdrOO4Otbl
            {
                szTableName = "POLFEES",
                siNumCol = 3,
                lRecSize = 32,
                lBufSize = 38,
                pColumn = POLFEES_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = POLFEES_idx
            };
        }
    }
}
