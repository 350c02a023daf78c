/*
 * Holds the IDEALIT table layout as literals: two text columns, a primary index over both and a
 * header built from them. The lists are assigned before the header because it reads them.
 * GetTableDefn returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IDEALIT
    {
        public List<stHdrOO4Ocol> IDEALIT_col { get; set; }
        public List<stHdrOO4Oindex> IDEALIT_idx { get; set; }
        public stHdrOO4Otbl IDEALIT_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return IDEALIT_tab;
        }
        public IDEALIT()
        {
            IDEALIT_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // IdealTmp has lPrec 6 and so lMaxLen 7, spanning 0 to 7. ApptCode then starts
                    // two positions later, at 9.
                    siColId = 1,
                    szName = "IdealTmp",
                    siType = 96,
                    lPrec = 6,
                    lBegPos = 0,
                    lEndPos = 7,
                    lMaxLen = 7
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "ApptCode",
                    siType = 96,
                    lPrec = 15,
                    lBegPos = 9,
                    lEndPos = 25,
                    lMaxLen = 16
                }
            };
            IDEALIT_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The key covers both columns: (7 + 2) + (16 + 2) gives lKeyLen 27.
                    szTableName = "IDEALIT",
                    siIdxId = 1,
                    szName = "IDEALIT_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 27,
                    siColIdxId = new short[] { 1, 2 }
                }
            };
            // lRecSize 27 is ApptCode's lEndPos of 25 plus 2, the same as the key length since
            // every column is keyed.
            IDEALIT_tab = new stHdrOO4Otbl
            {
                szTableName = "IDEALIT",
                siNumCol = 2,
                lRecSize = 27,
                lBufSize = 30,
                pColumn = IDEALIT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IDEALIT_idx
            };
        }
    }
}
