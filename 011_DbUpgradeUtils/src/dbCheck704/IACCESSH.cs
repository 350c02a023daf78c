/*
 * Defines the IACCESSH table as literal metadata: five columns, a single-column primary index and
 * a header built from both. It carries the same iUser, RespiUser, Deleted and Audit columns as
 * IACCESS, shifted ten positions right by a leading iAccessH column. That column alone forms the
 * key. The constructor builds the lists before the header that points at them, and GetTableDefn
 * returns the header.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class IACCESSH
    {
        public List<stHdrOO4Ocol> IACCESSH_col { get; set; }
        public List<stHdrOO4Oindex> IACCESSH_idx { get; set; }
        public stHdrOO4Otbl IACCESSH_tab { get; set; }
        /// <summary>
        /// Returns IACCESSH_tab; after construction this is the header built last in the
        /// constructor.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return IACCESSH_tab;
        }
        public IACCESSH()
        {
            IACCESSH_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol
                {
                    // The leading iAccessH column pushes every later column ten positions right:
                    // iUser starts at 10 and Audit ends at 48. lEndPos minus lBegPos stays equal
                    // to lMaxLen 8 throughout.
                    siColId = 1,
                    szName = "iAccessH",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 0,
                    lEndPos = 8,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 2,
                    szName = "iUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 10,
                    lEndPos = 18,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 3,
                    szName = "RespiUser",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 20,
                    lEndPos = 28,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 4,
                    szName = "Deleted",
                    siType = 2,
                    lPrec = 5,
                    lBegPos = 30,
                    lEndPos = 38,
                    lMaxLen = 8
                },
                new stHdrOO4Ocol
                {
                    siColId = 5,
                    szName = "Audit",
                    siType = 2,
                    lPrec = 10,
                    lBegPos = 40,
                    lEndPos = 48,
                    lMaxLen = 8
                }
            };
            IACCESSH_idx = new List<stHdrOO4Oindex>
            {
                new stHdrOO4Oindex
                {
                    // The primary key is only siColId 1, so lKeyLen is 8 + 2 = 10, not the 20 that
                    // a two-column key would need.
                    szTableName = "IACCESSH",
                    siIdxId = 1,
                    szName = "IACCESSH_PRIMARY",
                    siPrimary = 1,
                    siUnique = 1,
                    siFldsInKey = 1,
                    lKeyLen = 10,
                    siColIdxId = new short[] { 1 }
                }
            };
            // lRecSize 50 is Audit's lEndPos of 48 plus 2. siNumCol 5 and siNumIdx 1 repeat the
            // list sizes and must be edited alongside them.
            IACCESSH_tab = new stHdrOO4Otbl
            {
                szTableName = "IACCESSH",
                siNumCol = 5,
                lRecSize = 50,
                lBufSize = 74,
                pColumn = IACCESSH_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = IACCESSH_idx
            };
        }
    }
}
