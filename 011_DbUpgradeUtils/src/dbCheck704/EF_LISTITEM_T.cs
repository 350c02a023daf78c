/*
 * Builds a fixed, in-memory description of one table's layout. The constructor fills a column list
 * and an index list, then wraps both in a table header that GetTableDefn hands back.
 */
using System.Collections.Generic;
using System.Resources;

using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck704
{
    public class EF_LISTITEM_T
    {
        public List<stHdrOO4Ocol> EF_LISTITEM_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_LISTITEM_T_idx { get; set; }
        public stHdrOO4Otbl EF_LISTITEM_T_tab { get; set; }

        /// <summary>
        /// Returns whatever the table property holds now; the setter is public, so a caller can
        /// replace it after construction.
        /// </summary>
        public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LISTITEM_T_tab;
        }

        public EF_LISTITEM_T()
        {
// Each column starts two bytes after the previous one ends; LanguageCode begins at 35 because Id
// ends at 33.
EF_LISTITEM_T_col = new List<stHdrOO4Ocol>() { new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 }, new stHdrOO4Ocol { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256 }, new stHdrOO4Ocol { siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001 }, new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1296, lEndPos = 1304, lMaxLen = 8 }, new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1306, lEndPos = 1314, lMaxLen = 8 } };
// Key length adds lMaxLen plus two for each key column: the primary key on columns 1 and 2 gives
// 35 + 258 = 293.
EF_LISTITEM_T_idx = new List<stHdrOO4Oindex>() { new stHdrOO4Oindex { szTableName = "EF_LISTITEM_T", siIdxId = 1, szName = "EF_LISTITEM_T_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[]{5} }, new stHdrOO4Oindex { szTableName = "EF_LISTITEM_T", siIdxId = 2, szName = "EF_LISTITEM_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[]{1,2} } };
EF_LISTITEM_T_tab = new stHdrOO4Otbl { szTableName = "EF_LISTITEM_T", siNumCol = 5, lRecSize = 1316, lBufSize = 1330, pColumn = EF_LISTITEM_T_col, siNumIdx = 2, siPrimaryIdx = 1, pIndex = EF_LISTITEM_T_idx};
}

    }

}
