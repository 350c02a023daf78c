/*
 * Sets up the CQACCESS table definition in its constructor: four siType 2 columns, one index over
 * the first three, and a table record that refers to both lists; GetTableDefn returns that record.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck713
{
    public class CQACCESS
    {
        public List<stHdrOO4Ocol> CQACCESS_col { get; set; }
        public List<stHdrOO4Oindex> CQACCESS_idx { get; set; }
        public stHdrOO4Otbl CQACCESS_tab { get; set; }
        public stHdrOO4Otbl GetTableDefn()
        {
            return CQACCESS_tab;
        }
        public CQACCESS()
        {
            CQACCESS_col = new List<stHdrOO4Ocol>
            {
                new stHdrOO4Ocol { siColId = 1, szName = "CustQry", siType = 2, lPrec = 10, lBegPos = 0, lEndPos = 8, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 2, szName = "SLevel", siType = 2, lPrec = 10, lBegPos = 10, lEndPos = 18, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 3, szName = "UserId", siType = 2, lPrec = 10, lBegPos = 20, lEndPos = 28, lMaxLen = 8 },
new stHdrOO4Ocol { siColId = 4, szName = "Access", siType = 2, lPrec = 5, lBegPos = 30, lEndPos = 38, lMaxLen = 8 },
            };
            // Key columns are CustQry, SLevel and UserId; lKeyLen 30 is their lPrec summed, 10 +
            // 10 + 10, and Access (siColId 4) is outside the key.
            CQACCESS_idx = new List<stHdrOO4Oindex>
            {
                 new stHdrOO4Oindex { szTableName = "CQACCESS", siIdxId = 1, szName = "CQACCESS_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 3, lKeyLen = 30, siColIdxId = new short []{1,2,3}},

            };
            // lRecSize 40 is Access's lEndPos of 38 plus 2; siPrimaryIdx 0 points at the only
            // index entry.
            CQACCESS_tab = new stHdrOO4Otbl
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
