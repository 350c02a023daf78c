/*
 * Holds the fixed CTBLACC schema: three columns, a unique primary index on the first two, and a
 * table record that holds both lists. The constructor fills them in order (columns, index, table),
 * so a new object is ready for GetTableDefn.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CTBLACC
    {
        private List<stHdrOO4Ocol> _CTBLACC_col;

        public List<stHdrOO4Ocol> CTBLACC_col
        {
            get { return _CTBLACC_col; }
            set { _CTBLACC_col = value; }
        }

        private List<stHdrOO4Oindex> _CTBLACC_idx;

        public List<stHdrOO4Oindex> CTBLACC_idx
        {
            get { return _CTBLACC_idx; }
            set { _CTBLACC_idx = value; }
        }

        private stHdrOO4Otbl _CTBLACC_tab;

        public stHdrOO4Otbl CTBLACC_tab
        {
            get { return _CTBLACC_tab; }
            set { _CTBLACC_tab = value; }
        }

        /// <summary>
        /// Returns whatever CTBLACC_tab holds now, which is the record the constructor built unless
        /// the property was reassigned.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLACC_tab;
        }

        public CTBLACC()
        {
            // All three columns are siType 2 with lMaxLen 8 whatever their lPrec (10 or 5), so
            // they sit at 0, 10 and 20, each ending 8 bytes later.
            CTBLACC_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CTblFile",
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
                }
            };

            // Access is left out of the key; lKeyLen 20 is CTblFile and SLevel at 8 + 2 each.
            CTBLACC_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CTBLACC",
                    siIdxId = 1,
                    szName = "CTBLACC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{1, 2}
                }
            };

            // lRecSize 30 is Access's end 28 plus 2; lBufSize 42 is its own literal. siPrimaryIdx
            // 0 refers to the single entry in pIndex.
            CTBLACC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLACC",
                siNumCol = 3,
                lRecSize = 30,
                lBufSize = 42,
                pColumn = CTBLACC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLACC_idx
            };
        }
    }
}
