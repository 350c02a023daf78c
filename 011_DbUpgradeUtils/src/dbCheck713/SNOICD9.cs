/*
 * Defines the layout of the SNOICD9 table, an SNOCode column, an ICD9Code column and an Inactive
 * flag under one unique two-column primary index, built columns first, then the index, then the
 * header GetTableDefn returns.
 */
using System.Collections.Generic;
using System.Windows.Forms; // for MessageBox()
using System.Drawing;       // for color definitions
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SNOICD9
    {
        public List<stHdrOO4Ocol> SNOICD9_col { get; set; }
        public List<stHdrOO4Oindex> SNOICD9_idx { get; set; }
        public stHdrOO4Otbl SNOICD9_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOICD9_tab;
        }

        public SNOICD9()
        {
            #region loads
            // ICD9Code has lPrec 10 and so lMaxLen 11; it runs from 21 to 32, and Inactive starts
            // two bytes later at 34.
            SNOICD9_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,
                    szName = "SNOCode",
                    siType = 96,
                    lPrec = 18,
                    lBegPos = 0,
                    lEndPos = 19,
                    lMaxLen = 19 },
                new stHdrOO4Ocol {siColId = 2,
                    szName = "ICD9Code",
                    siType = 96,
                    lPrec = 10,
                    lBegPos = 21,
                    lEndPos = 32,
                    lMaxLen = 11 },
                new stHdrOO4Ocol {siColId = 3,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 34,
                    lEndPos = 42,
                    lMaxLen = 8 }
            };

            // The key spans both code columns in the order 1 then 2, so lKeyLen is (19 + 2) + (11
            // + 2) = 34, which equals Inactive's lBegPos. With siUnique 1, each code pair can
            // appear only once.
            SNOICD9_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SNOICD9", siIdxId = 1, szName = "SNOICD9_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 34, siColIdxId = new short[] {1, 2} }
            };

            // lRecSize 44 is the last lEndPos 42 plus 2, and siPrimaryIdx 0 is the single index's
            // position in the list.
            SNOICD9_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOICD9",
                siNumCol = 3,
                lRecSize = 44,
                lBufSize = 50,
                pColumn = SNOICD9_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOICD9_idx
            };
            #endregion
        }
    }
}
