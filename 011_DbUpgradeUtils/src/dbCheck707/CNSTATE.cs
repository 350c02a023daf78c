/*
 * Spells out the CNSTATE table layout as literals: ten columns, a single unique primary index on
 * CNState, and a header built from those lists. The constructor fills the column and index lists
 * before the header, so pColumn and pIndex receive them rather than null. GetTableDefn returns
 * that header to callers.
 */
using System.Collections.Generic;

namespace DbUpgradeUtils.dbCheck707
{
    public class CNSTATE
    {
       /// <summary>
       /// Column records are listed in siColId order, and the index refers to them by siColId.
       /// </summary>
       public List<dbCheckShared.stHdrOO4Ocol> CNSTATE_col { get; set; }
        public List<dbCheckShared.stHdrOO4Oindex> CNSTATE_idx { get; set; }

        public dbCheckShared.stHdrOO4Otbl CNSTATE_tab { get; set; }

        public dbCheckShared.stHdrOO4Otbl GetTableDefn()
        {
            return CNSTATE_tab;
        }

        public CNSTATE()
        {
            // Positions run CNState 0–7, ShortDesc 9–22 (lPrec 12 gives lMaxLen 13) and
            // Description 24–55. Then seven siType 2 columns follow, 8 wide each, from Order at 57
            // up to IsApprRequest at 117–125. Inserting a column shifts every later lBegPos and
            // lEndPos.
            CNSTATE_col = new List<dbCheckShared.stHdrOO4Ocol>
            {
                new dbCheckShared.stHdrOO4Ocol { siColId = 1, szName = "CNState", siType = 96, lPrec = 6, lBegPos = 0, lEndPos = 7, lMaxLen = 7 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 2, szName = "ShortDesc", siType = 96, lPrec = 12, lBegPos = 9, lEndPos = 22, lMaxLen = 13 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 3, szName = "Description", siType = 1, lPrec = 30, lBegPos = 24, lEndPos = 55, lMaxLen = 31 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 4, szName = "Order", siType = 2, lPrec = 5, lBegPos = 57, lEndPos = 65, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 5, szName = "BkgColor", siType = 2, lPrec = 10, lBegPos = 67, lEndPos = 75, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 6, szName = "PtColorPersists", siType = 2, lPrec = 5, lBegPos = 77, lEndPos = 85, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 7, szName = "SessionBased", siType = 2, lPrec = 5, lBegPos = 87, lEndPos = 95, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 8, szName = "Inactive", siType = 2, lPrec = 5, lBegPos = 97, lEndPos = 105, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 9, szName = "Priority", siType = 2, lPrec = 5, lBegPos = 107, lEndPos = 115, lMaxLen = 8 },
                new dbCheckShared.stHdrOO4Ocol { siColId = 10, szName = "IsApprRequest", siType = 2, lPrec = 5, lBegPos = 117, lEndPos = 125, lMaxLen = 8 }
            };
            // lKeyLen 9 is CNState's lMaxLen of 7 plus two.
            CNSTATE_idx = new List<dbCheckShared.stHdrOO4Oindex>
            {
                new dbCheckShared.stHdrOO4Oindex{ szTableName = "CNSTATE", siIdxId = 1, szName = "CNSTATE_PRIMARY", siPrimary = 1, siUnique = 1, siFldsInKey = 1, lKeyLen = 9, siColIdxId = new short[] { 1 } }
            };
            // siNumCol 10 matches the column list, and lRecSize 127 is IsApprRequest's lEndPos of
            // 125 plus two.
            CNSTATE_tab = new dbCheckShared.stHdrOO4Otbl
            {
                szTableName = "CNSTATE",
                siNumCol = 10,
                lRecSize = 127,
                lBufSize = 170,
                pColumn = CNSTATE_col,
                siNumIdx = 1,
                siPrimaryIdx = 0,
                pIndex = CNSTATE_idx
            };
        }
    }
}
