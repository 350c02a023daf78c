/*
 * Describes the CTBLFLD table as in-memory metadata: eight columns, two indexes, and a table
 * record that holds both lists. The primary index is the second entry in the index list, so
 * siPrimaryIdx is 1 rather than 0. The constructor builds columns, then indexes, then the table
 * record, and GetTableDefn returns that record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CTBLFLD
    {
        /// <summary>
        /// Backing list for the columns; the table record keeps the list it got in the constructor
        /// even if this is reassigned.
        /// </summary>
        private List<stHdrOO4Ocol> _CTBLFLD_col;

        public List<stHdrOO4Ocol> CTBLFLD_col
        {
            get { return _CTBLFLD_col; }
            set { _CTBLFLD_col = value; }
        }

        private List<stHdrOO4Oindex> _CTBLFLD_idx;

        public List<stHdrOO4Oindex> CTBLFLD_idx
        {
            get { return _CTBLFLD_idx; }
            set { _CTBLFLD_idx = value; }
        }

        private stHdrOO4Otbl _CTBLFLD_tab;

        public stHdrOO4Otbl CTBLFLD_tab
        {
            get { return _CTBLFLD_tab; }
            set { _CTBLFLD_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFLD_tab;
        }

        public CTBLFLD()
        {
            // Widths follow the column type: siType 2 columns are 8 long, siType 1 columns lPrec +
            // 1 (FieldName 31, DisplayName 51). Each column begins at the previous end plus 2,
            // e.g. DisplayName ends at 73 + 51 = 124 and Inactive starts at 126.
            CTBLFLD_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CTblFld",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "CTblFile",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FieldId",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "FieldName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 30,
                    lEndPos = 61,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "FieldType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 63,
                    lEndPos = 71,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 50,
                    lBegPos = 73,
                    lEndPos = 124,
                    lMaxLen = 51
                },
                new stHdrOO4Ocol()
                {
                    siColId = 7,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 126,
                    lEndPos = 134,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 8,
                    szName = "MapToField",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 136,
                    lEndPos = 144,
                    lMaxLen = 8
                }
            };

            // The list order matters: siPrimaryIdx in the table record is a zero-based position in
            // this list, while siIdxId numbers the entries from 1.
            CTBLFLD_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    // Marked neither unique nor primary, this key is on CTblFile and FieldId
                    // (siColId 2 and 3); lKeyLen 20 is 2 × (8 + 2).
                    szTableName = "CTBLFLD",
                    siIdxId = 1,
                    szName = "CTBLFLD_CTBLFILEKEY",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 20,
                    siColIdxId = new short[]{2, 3}
                },
                new stHdrOO4Oindex()
                {
                    szTableName = "CTBLFLD",
                    siIdxId = 2,
                    szName = "CTBLFLD_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                }
            };

            // siPrimaryIdx 1 selects CTBLFLD_PRIMARY, the second entry of pIndex, so reordering
            // the list without changing it would point at the other index. lRecSize 146 is
            // MapToField's end 144 plus 2, and lBufSize 178 is a separate literal.
            CTBLFLD_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLFLD",
                siNumCol = 8,
                lRecSize = 146,
                lBufSize = 178,
                pColumn = CTBLFLD_col,
                siNumIdx = 2,
                siPrimaryIdx = 1,
                pIndex = CTBLFLD_idx
            };
        }
    }
}
