/*
 * Defines the CTBLFILE table layout in code: six columns mixing siType 2 and siType 1 entries, a
 * unique primary index on the first column, and a table record that carries both lists and the
 * sizes. The constructor creates the lists before the table record that stores them, and
 * GetTableDefn returns the result.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CTBLFILE
    {
        /// <summary>
        /// Filled once by the constructor; assigning a new list through the property later does not
        /// reach the table record's pColumn.
        /// </summary>
        private List<stHdrOO4Ocol> _CTBLFILE_col;

        public List<stHdrOO4Ocol> CTBLFILE_col
        {
            get { return _CTBLFILE_col; }
            set { _CTBLFILE_col = value; }
        }

        private List<stHdrOO4Oindex> _CTBLFILE_idx;

        public List<stHdrOO4Oindex> CTBLFILE_idx
        {
            get { return _CTBLFILE_idx; }
            set { _CTBLFILE_idx = value; }
        }

        private stHdrOO4Otbl _CTBLFILE_tab;

        public stHdrOO4Otbl CTBLFILE_tab
        {
            get { return _CTBLFILE_tab; }
            set { _CTBLFILE_tab = value; }
        }

        /// <summary>
        /// Gives back the current CTBLFILE_tab without recomputing sizes, so any edit to the column
        /// list must be matched in that record by hand.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CTBLFILE_tab;
        }

        public CTBLFILE()
        {
            // siType 1 columns take lPrec + 1 bytes (SchemaName 30 → 31) while siType 2 columns
            // take 8; every column ends at lBegPos + lMaxLen and the next begins 2 later, e.g.
            // SchemaName ends at 10 + 31 = 41 and FileType starts at 43.
            CTBLFILE_col = new List<stHdrOO4Ocol>()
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
                    szName = "SchemaName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 10,
                    lEndPos = 41,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "FileType",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 43,
                    lEndPos = 51,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "DisplayName",
                    siType = 1,
                    lPrec = 30,
                    lBegPos = 53,
                    lEndPos = 84,
                    lMaxLen = 31
                },
                new stHdrOO4Ocol()
                {
                    siColId = 5,
                    szName = "DisplayPrefix",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 86,
                    lEndPos = 97,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 6,
                    szName = "Inactive",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 99,
                    lEndPos = 107,
                    lMaxLen = 8
                }
            };

            // Only CTblFile is keyed, so lKeyLen 10 is its 8 bytes plus the 2-byte gap.
            CTBLFILE_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CTBLFILE",
                    siIdxId = 1,
                    szName = "CTBLFILE_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[]{1}
                }
            };

            // lRecSize 109 is Inactive's end 107 plus 2; lBufSize 122 is set separately. siNumCol
            // 6 and siNumIdx 1 duplicate the list counts and must be kept equal to them.
            CTBLFILE_tab = new stHdrOO4Otbl()
            {
                szTableName = "CTBLFILE",
                siNumCol = 6,
                lRecSize = 109,
                lBufSize = 122,
                pColumn = CTBLFILE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CTBLFILE_idx
            };
        }
    }
}
