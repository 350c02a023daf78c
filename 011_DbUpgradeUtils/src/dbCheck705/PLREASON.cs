/*
 * Describes the six-column PLREASON table in the same shape as the other table classes here. The
 * constructor builds the columns and one unique primary index on Code, then wraps both in a table
 * record that GetTableDefn returns.
 */
using System.Windows.Forms;
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class PLREASON
    {
        public List<stHdrOO4Ocol> PLREASON_col { get; set; }
        public List<stHdrOO4Oindex> PLREASON_idx { get; set; }
        public stHdrOO4Otbl PLREASON_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return PLREASON_tab;
        }

        public PLREASON()
        {
            // The three siType 96 columns (Code, AdjustDB, AdjustCR) have lPrec 6 and lMaxLen 7,
            // one past the precision. The siType 2 columns take 8 whatever their lPrec is.
            PLREASON_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "Code", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 2, szName = "Description", siType = 1, lPrec = 30, lBegPos = 9, lEndPos = 40, lMaxLen = 31 },
                new stHdrOO4Ocol { siColId = 3, szName = "AdjustType", siType = 2, lPrec = 5, lBegPos = 42, lEndPos = 50, lMaxLen = 8 },
                new stHdrOO4Ocol { siColId = 4, szName = "AdjustDB", siType = 96, lPrec = 6, lBegPos = 52, lEndPos = 59, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 5, szName = "AdjustCR", siType = 96, lPrec = 6, lBegPos = 61, lEndPos = 68, lMaxLen = 7 },
                new stHdrOO4Ocol { siColId = 6, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 70, lEndPos = 78, lMaxLen = 8 },
            };

            PLREASON_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex 
                { 
                    // siColIdxId holds siColId values, not list positions, so 1 names Code;
                    // lKeyLen 9 is Code's 7 plus the gap of 2.
                    szTableName = "PLREASON", siIdxId = 1, szName = "PLREASON_PRIMARY", siPrimary = 1, siUnique = 1, 
                    siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } 
                },
            };

            // lRecSize 80 is Inactive's lEndPos of 78 plus 2. siNumCol 6 must stay equal to the
            // column list count.
            PLREASON_tab = new stHdrOO4Otbl
            {
                szTableName = "PLREASON",
                siNumCol = 6,
                lRecSize = 80,
                lBufSize = 98,
                pColumn = PLREASON_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = PLREASON_idx
            };
        }
    }
}
