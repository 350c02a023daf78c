/*
 * Describes the CRPTYPE table as constant metadata: two columns, a unique primary index over both,
 * and a table record linking them. The constructor builds the lists first since the table record
 * takes them, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CRPTYPE
    {
        private List<stHdrOO4Ocol> _CRPTYPE_col;

        public List<stHdrOO4Ocol> CRPTYPE_col
        {
            get { return _CRPTYPE_col; }
            set { _CRPTYPE_col = value; }
        }

        private List<stHdrOO4Oindex> _CRPTYPE_idx;

        public List<stHdrOO4Oindex> CRPTYPE_idx
        {
            get { return _CRPTYPE_idx; }
            set { _CRPTYPE_idx = value; }
        }

        private stHdrOO4Otbl _CRPTYPE_tab;

        public stHdrOO4Otbl CRPTYPE_tab
        {
            get { return _CRPTYPE_tab; }
            set { _CRPTYPE_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPTYPE_tab;
        }

        public CRPTYPE()
        {
            // ProvType has lPrec 1 and lMaxLen 2, so it spans 10 to 12, after ConsReq's 0 to 8 and
            // a 2-byte gap.
            CRPTYPE_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "ConsReq",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "ProvType",
                    siType = 96,
                    lPrec = 1,
                    lBegPos = 10,
                    lEndPos = 12,
                    lMaxLen = 2
                }
            };

            // lKeyLen 14 is (8 + 2) for ConsReq plus (2 + 2) for ProvType, covering the whole
            // record.
            CRPTYPE_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CRPTYPE",
                    siIdxId = 1,
                    szName = "CRPTYPE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 14,
                    siColIdxId = new short[]{1, 2}
                }
            };

            // lRecSize 14 is the last end 12 plus 2, and here lBufSize is the same 14; both must
            // be recomputed if a column is added or resized.
            CRPTYPE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRPTYPE",
                siNumCol = 2,
                lRecSize = 14,
                lBufSize = 14,
                pColumn = CRPTYPE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPTYPE_idx
            };
        }
    }
}
