/*
 * Sets up a two-column table description for CRPROC, whose unique primary key spans both columns.
 * The constructor creates the columns, then the index, then the table record that takes both, and
 * GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CRPROC
    {
        private List<stHdrOO4Ocol> _CRPROC_col;

        public List<stHdrOO4Ocol> CRPROC_col
        {
            get { return _CRPROC_col; }
            set { _CRPROC_col = value; }
        }

        private List<stHdrOO4Oindex> _CRPROC_idx;

        public List<stHdrOO4Oindex> CRPROC_idx
        {
            get { return _CRPROC_idx; }
            set { _CRPROC_idx = value; }
        }

        private stHdrOO4Otbl _CRPROC_tab;

        public stHdrOO4Otbl CRPROC_tab
        {
            get { return _CRPROC_tab; }
            set { _CRPROC_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CRPROC_tab;
        }

        public CRPROC()
        {
            // ConsReq occupies 0 to 8, and Procedure starts 2 bytes later at 10; Procedure's
            // lMaxLen 8 is its lPrec 7 plus 1.
            CRPROC_col = new List<stHdrOO4Ocol>()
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
                    szName = "Procedure",
                    siType = 96,
                    lPrec = 7,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                }
            };

            // Both columns are in the key, so lKeyLen 20 equals the whole record: (8 + 2) + (8 +
            // 2).
            CRPROC_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CRPROC",
                    siIdxId = 1,
                    szName = "CRPROC_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{1, 2}
                }
            };

            // lRecSize 20 is the last end 18 plus 2, and lBufSize 22 is a separate literal;
            // siNumCol 2 and siNumIdx 1 must track the lists.
            CRPROC_tab = new stHdrOO4Otbl()
            {
                szTableName = "CRPROC",
                siNumCol = 2,
                lRecSize = 20,
                lBufSize = 22,
                pColumn = CRPROC_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CRPROC_idx
            };
        }
    }
}
