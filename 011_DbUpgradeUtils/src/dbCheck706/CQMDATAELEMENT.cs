/*
 * Describes the CQMDATAELEMENT table layout as constant data: three columns, one index over the
 * first two, and a table record tying them together. Everything is set up in the constructor in
 * dependency order (columns, then index, then table), and GetTableDefn hands back the table
 * record.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CQMDATAELEMENT
    {
        private List<stHdrOO4Ocol> _CQMDATAELEMENT_col;

        public List<stHdrOO4Ocol> CQMDATAELEMENT_col
        {
            get { return _CQMDATAELEMENT_col; }
            set { _CQMDATAELEMENT_col = value; }
        }

        private List<stHdrOO4Oindex> _CQMDATAELEMENT_idx;

        public List<stHdrOO4Oindex> CQMDATAELEMENT_idx
        {
            get { return _CQMDATAELEMENT_idx; }
            set { _CQMDATAELEMENT_idx = value; }
        }

        private stHdrOO4Otbl _CQMDATAELEMENT_tab;

        public stHdrOO4Otbl CQMDATAELEMENT_tab
        {
            get { return _CQMDATAELEMENT_tab; }
            set { _CQMDATAELEMENT_tab = value; }
        }

        /// <summary>
        /// Returns the record built in the constructor; if the property was reassigned since, that
        /// newer value comes back instead.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return CQMDATAELEMENT_tab;
        }

        public CQMDATAELEMENT()
        {
            // Here each lMaxLen is lPrec + 1 (10 → 11, 100 → 101, 4000 → 4001), and each end is
            // lBegPos + lMaxLen, e.g. UIDDescription 116 + 4001 = 4117.
            CQMDATAELEMENT_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CQMId",
                    siType = 1,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 11,
                    lMaxLen = 11
                },
                new stHdrOO4Ocol()
                {
                    siColId = 2,
                    szName = "UID",
                    siType = 1,
                    lPrec = 100,
                    lBegPos = 13,
                    lEndPos = 114,
                    lMaxLen = 101
                },
                new stHdrOO4Ocol()
                {
                    siColId = 3,
                    szName = "UIDDescription",
                    siType = 1,
                    lPrec = 4000,
                    lBegPos = 116,
                    lEndPos = 4117,
                    lMaxLen = 4001
                }
            };

            // lKeyLen 116 covers CQMId and UID with their 2-byte gaps: (11 + 2) + (101 + 2).
            CQMDATAELEMENT_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CQMDATAELEMENT",
                    siIdxId = 1,
                    szName = "CQMDATAELEMENT_PK",
                    siPrimary = 0,
                    siUnique = 0,
                    siFldsInKey = 2,
                    lKeyLen = 116,
                    siColIdxId = new short[]{1, 2}
                }
            };

            // lRecSize 4119 is the last end 4117 plus 2; lBufSize 4122 is a separate literal, so a
            // column change must update both.
            CQMDATAELEMENT_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQMDATAELEMENT",
                siNumCol = 3,
                lRecSize = 4119,
                lBufSize = 4122,
                pColumn = CQMDATAELEMENT_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQMDATAELEMENT_idx
            };
        }
    }
}
