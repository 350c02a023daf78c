/*
 * Defines the CRACCESS table as data: eight columns, one unique primary index over three of them,
 * and a table record that bundles both lists with sizes. All values are literals set in the
 * constructor, which must create the column and index lists before the table record that stores
 * them. GetTableDefn returns that record, and the per-part properties give direct access to each
 * list.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CRACCESS
    {
        /// <summary>
        /// Backing list for CRACCESS_col, filled by the constructor; a later set here does not
        /// change what the table record's pColumn was given.
        /// </summary>
        private List<stHdrOO4Ocol> _CRACCESS_col;

        public List<stHdrOO4Ocol> CRACCESS_col
        {
            get { return _CRACCESS_col; }
            set { _CRACCESS_col = value; }
        }

        private List<stHdrOO4Oindex> _CRACCESS_idx;

        public List<stHdrOO4Oindex> CRACCESS_idx
        {
            get { return _CRACCESS_idx; }
            set { _CRACCESS_idx = value; }
        }

        private stHdrOO4Otbl _CRACCESS_tab;

        public stHdrOO4Otbl CRACCESS_tab
        {
            get { return _CRACCESS_tab; }
            set { _CRACCESS_tab = value; }
        }

        /// <summary>
        /// Hands back CRACCESS_tab as it currently stands; it does not rebuild anything from the
        /// column or index lists.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CRACCESS_tab;
        }

        public CRACCESS()
        {
            // Every column here is siType 2 with lMaxLen 8, so the offsets step by 10: column n
            // begins at (n − 1) × 10, e.g. UserId, column 8, at 70.
            CRACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CustRpt",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "SLevel",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DisablePrint",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "DisableExport",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "IsDefault",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 50,
                    lEndPos = 58,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "DisableAttach",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 60,
                    lEndPos = 68,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "UserId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 70,
                    lEndPos = 78,
                    lMaxLen = 8
                }
            };

            // The key is not contiguous: siColIdxId {1, 2, 8} names CustRpt, SLevel and UserId by
            // siColId, skipping columns 3 to 7. lKeyLen 30 is 3 × (8 + 2).
            CRACCESS_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CRACCESS",
                    siIdxId = 1,
                    szName = "CRACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{1, 2, 8}
                }
            };

            // lRecSize 80 is UserId's end 78 plus 2, or 8 × 10; lBufSize 122 is given separately.
            // siNumCol must stay 8 while the list holds eight entries, and siPrimaryIdx 0 is the
            // index's position in pIndex.
            CRACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRACCESS",
                siNumCol = 8,
                lRecSize = 80,
                lBufSize = 122,
                pColumn = CRACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRACCESS_idx
            };
        }
    }
}
