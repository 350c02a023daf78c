/*
 * Holds the fixed layout of the SNOCODE table, four columns and one unique primary index, which
 * the constructor builds in that order before assembling the table header that GetTableDefn
 * returns.
 */
using System.Collections.Generic;
using System.Windows.Forms; // for MessageBox()
using System.Drawing;       // for color definitions
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class SNOCODE
    {
        public List<stHdrOO4Ocol> SNOCODE_col { get; set; }
        public List<stHdrOO4Oindex> SNOCODE_idx { get; set; }
        public stHdrOO4Otbl SNOCODE_tab { get; set; }

        public stHdrOO4Otbl GetTableDefn()
        {
            return SNOCODE_tab;
        }

        public SNOCODE()
        {
            #region loads
            // For the siType 96 and 1 columns, lMaxLen is lPrec plus one, so SNOCode (lPrec 18)
            // takes 19 bytes and ends at 19, and Description starts two bytes later at 21.
            // EffectiveDate, siType 12, takes eight bytes, like the siType 2 column Inactive.
            SNOCODE_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol {siColId = 1,
                    szName = "SNOCode",
                    siType = 96,
                    lPrec = 18,
                    lBegPos = 0,
                    lEndPos = 19,
                    lMaxLen = 19 },
                new stHdrOO4Ocol {siColId = 2,
                    szName = "Description",
                    siType = 1,
                    lPrec = 255,
                    lBegPos = 21,
                    lEndPos = 277,
                    lMaxLen = 256 },
                new stHdrOO4Ocol {siColId = 3,
                    szName = "EffectiveDate",
                    siType = 12,
                    lPrec = 1,
                    lBegPos = 279,
                    lEndPos = 287,
                    lMaxLen = 8 },
                new stHdrOO4Ocol {siColId = 4,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 289,
                    lEndPos = 297,
                    lMaxLen = 8 }
            };

            // lKeyLen 21 is SNOCode's lMaxLen 19 plus 2, which is also where Description begins.
            SNOCODE_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex { szTableName = "SNOCODE", siIdxId = 1, szName = "SNOCODE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 21, siColIdxId = new short[] {1} }
            };

            // lRecSize 299 is Inactive's lEndPos 297 plus 2. siPrimaryIdx 0 points at the only
            // entry in the index list. The header must be built after both lists, or pColumn and
            // pIndex would be null.
            SNOCODE_tab = new stHdrOO4Otbl
            {
                szTableName = "SNOCODE",
                siNumCol = 4,
                lRecSize = 299,
                lBufSize = 314,
                pColumn = SNOCODE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = SNOCODE_idx
            };
            #endregion
        }
    }
}
