/*
 * Describes the EF_LISTITEM_T table layout as data: the constructor fills a five-column list with
 * fixed byte positions, a two-entry index list, and a table record whose pColumn and pIndex point
 * at those same list objects, which GetTableDefn then returns.
 */
using System.Collections.Generic;
using DbUpgradeUtils.dbCheckShared;

namespace DbUpgradeUtils.dbCheck705
{
    public class EF_LISTITEM_T
    {
        public List<stHdrOO4Ocol> EF_LISTITEM_T_col { get; set; }
        public List<stHdrOO4Oindex> EF_LISTITEM_T_idx { get; set; }
        public stHdrOO4Otbl EF_LISTITEM_T_tab { get; set; }

       // Method to get the table definition
       public stHdrOO4Otbl GetTableDefn()
        {
            return EF_LISTITEM_T_tab;
        }

        public EF_LISTITEM_T()
        {
            // Each column ends at lBegPos plus lMaxLen and the next begins two bytes later, so Id
            // spans 0 to 33 and LanguageCode starts at 35; widening one column shifts every later
            // position and lRecSize.
            this.EF_LISTITEM_T_col = new List<stHdrOO4Ocol>
            {
            new stHdrOO4Ocol { siColId = 1, szName = "Id", siType = 96, lPrec = 32, lBegPos = 0, lEndPos = 33, lMaxLen = 33 },
            new stHdrOO4Ocol { siColId = 2, szName = "LanguageCode", siType = 1, lPrec = 255, lBegPos = 35, lEndPos = 291, lMaxLen = 256 },
            new stHdrOO4Ocol { siColId = 3, szName = "Text", siType = 1, lPrec = 1000, lBegPos = 293, lEndPos = 1294, lMaxLen = 1001 },
            new stHdrOO4Ocol { siColId = 4, szName = "Deleted", siType = 2, lPrec = 5, lBegPos = 1296, lEndPos = 1304, lMaxLen = 8 },
            new stHdrOO4Ocol { siColId = 5, szName = "Audit", siType = 2, lPrec = 10, lBegPos = 1306, lEndPos = 1314, lMaxLen = 8 }
            };
            // The composite primary key length adds each key column's lMaxLen plus two: (33 + 2) +
            // (256 + 2) = 293.
            this.EF_LISTITEM_T_idx = new List<stHdrOO4Oindex>
            {
            new stHdrOO4Oindex { szTableName = "EF_LISTITEM_T", siIdxId = 1, szName = "EF_LISTITEM_T_AUDITKEY", siPrimary = 0, siUnique = 0, siFldsInKey = 1, lKeyLen = 10, siColIdxId = new short[] { 5 } },
            new stHdrOO4Oindex { szTableName = "EF_LISTITEM_T", siIdxId = 2, szName = "EF_LISTITEM_T_PK", siPrimary = 1, siUnique = 1, siFldsInKey = 2, lKeyLen = 293, siColIdxId = new short[] { 1, 2 } }
            };
            // lRecSize 1316 is the last column's lEndPos, 1314, plus two.
            this.EF_LISTITEM_T_tab = new stHdrOO4Otbl
            {
            szTableName = "EF_LISTITEM_T",
            siNumCol = 5,
            lRecSize = 1316,
            lBufSize = 1330,
            pColumn = EF_LISTITEM_T_col,
            siNumIdx = 2,
            siPrimaryIdx = 1,
            pIndex = EF_LISTITEM_T_idx
            };

        }
    }

}
