/*
 * Describes the INDACC table: four 8-byte columns and a primary index built from the first two,
 * gathered into the table descriptor that GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Data.OleDb;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck712
{
    public class INDACC
    {
        public List<stHdrOO4Ocol> INDACC_col { get; set; }
        public List<stHdrOO4Oindex> INDACC_idx { get; set; }
        public stHdrOO4Otbl INDACC_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return INDACC_tab;
        }
        public INDACC()
        {
            // All four columns share the 8-byte width, so they start at 0, 10, 20 and 30, and the
            // last one ends at 38.
            INDACC_col = new List<stHdrOO4Ocol>()
                    { new stHdrOO4Ocol()
                        {siColId = 1, szName = "Indicat", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 3, szName = "Show", siType = 2, lPrec = 5, lBegPos = 20, lEndPos = 28, lMaxLen = 8},
                    new stHdrOO4Ocol()
                        {siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8}
                    };
            // This is a two-column key: siFldsInKey 2 matches the length of siColIdxId, and
            // lKeyLen 20 is (8 + 2) for Indicat plus (8 + 2) for SLevel.
            INDACC_idx = new List<stHdrOO4Oindex>()
                    { new stHdrOO4Oindex()
                        {szTableName = "INDACC", siIdxId = 1, szName = "INDACC_PRIMARY", siPrimary = 1,
                        siUnique = 1, siFldsInKey = 2, lKeyLen = 20, siColIdxId = new short[] {1, 2}}
                };

            // lRecSize 40 is Order's lEndPos 38 plus 2. siNumCol 4 must match the number of
            // entries in INDACC_col.
            INDACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "INDACC",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = INDACC_col,
                siNumIdx = 1, siPrimaryIdx = 0, 
                pIndex = INDACC_idx };

        }
    }
}
