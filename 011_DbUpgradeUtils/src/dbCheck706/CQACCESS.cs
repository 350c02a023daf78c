/*
 * Builds a fixed, in-memory description of the CQACCESS table: four column records, one index
 * record and a table record that holds both lists. The constructor fills every part, so a new
 * instance is complete at once and GetTableDefn can be called straight away; nothing here reads a
 * database. The three properties expose the same pieces separately, but reassigning a list later
 * does not change what the table record was given in the constructor.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck706
{
    public class CQACCESS
    {
        private List<stHdrOO4Ocol> _CQACCESS_col;

        public List<stHdrOO4Ocol> CQACCESS_col
        {
            get { return _CQACCESS_col; }
            set { _CQACCESS_col = value; }
        }

        private List<stHdrOO4Oindex> _CQACCESS_idx;

        public List<stHdrOO4Oindex> CQACCESS_idx
        {
            get { return _CQACCESS_idx; }
            set { _CQACCESS_idx = value; }
        }

        private stHdrOO4Otbl _CQACCESS_tab;

        public stHdrOO4Otbl CQACCESS_tab
        {
            get { return _CQACCESS_tab; }
            set { _CQACCESS_tab = value; }
        }

        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }

        public CQACCESS()
        {
            // Offsets follow one pattern: each column ends at lBegPos + lMaxLen and the next
            // starts two bytes later, so UserId runs 20 to 28 and Access starts at 30.
            CQACCESS_col = new List<stHdrOO4Ocol>()
            {
                new stHdrOO4Ocol()
                {
                    siColId = 1,
                    szName = "CustQry",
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
                    szName = "UserId",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol()
                {
                    siColId = 4,
                    szName = "Access",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                }
            };

            // lKeyLen 30 is the three key columns at 8 bytes each plus a 2-byte gap each (3 × 10);
            // siColIdxId lists siColId values, not list positions.
            CQACCESS_idx = new List<stHdrOO4Oindex>() 
            { 
                new stHdrOO4Oindex()
                {
                    szTableName = "CQACCESS",
                    siIdxId = 1,
                    szName = "CQACCESS_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 3,
                    lKeyLen = 30,
                    siColIdxId = new short[]{1, 2, 3}
                }
            };

            // Built last because it takes the two lists above. lRecSize 40 is the last end
            // position 38 plus 2; siNumCol and siNumIdx must be kept equal to the list counts by
            // hand, and siPrimaryIdx 0 is the index's position in pIndex.
            CQACCESS_tab = new stHdrOO4Otbl()
            {
                szTableName = "CQACCESS",
                siNumCol = 4,
                lRecSize = 40,
                lBufSize = 58,
                pColumn = CQACCESS_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CQACCESS_idx
            };
        }
    }
}
